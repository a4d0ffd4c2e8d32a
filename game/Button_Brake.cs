/*
 * Starts braking from on-screen button events. A press sets Player.braking, plays the skid clip
 * unless this source is already playing, and asks both skid emitters to drop a mark; a release
 * only clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class Button_Brake : MonoBehaviour 
{

	public GameObject player;
	public AudioClip skidAudio;
	public GameObject skidEmitterRight;
	public GameObject skidEmitterLeft;
	
	public void Start()
	{
		player = GameObject.Find("Player");
		skidEmitterRight = GameObject.Find("Skid_Emitter_Right");
		skidEmitterLeft = GameObject.Find("Skid_Emitter_Left");
	}
	
	public void Update()
	{
		
	}
	
	public void ButtonDown()
	{
		// A second ButtonDown before ButtonUp does nothing, so the sound and marks come once per
		// press.
		if(!Player.braking)
		{
			Player.braking = true;
			if(!audio.isPlaying) audio.PlayOneShot(skidAudio);
			skidEmitterRight.SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
			skidEmitterLeft.SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public void ButtonUp()
	{
		Player.braking = false;
	}
}
