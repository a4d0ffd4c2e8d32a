/*
 * Sets the shared Player.turnRight flag on a button press and clears it on release; this class has
 * no keyboard path.
 */
using UnityEngine;

[System.Serializable]
public class Button_TurnRight : MonoBehaviour 
{
	public GameObject player;
	public GameObject skidEmitter;
	
	public void Start()
	{
		player = GameObject.Find("Player");
		skidEmitter = GameObject.Find("Skid_Emitter_Left");
	}
	
	public void Update()
	{
		
	}
	
	public void ButtonDown()
	{
		Player.turnRight = true;
	}
	
	public void ButtonUp()
	{
		Player.turnRight = false;
	}
}
