/*
 * Resumes play from Button or Escape by restoring audio and time scale, setting the play flags,
 * and destroying the parent menu.
 */
using UnityEngine;

[System.Serializable]
public class Pause_Button_Play : MonoBehaviour
{
	public void Button()
	{
		AudioListener.volume = 1;
		Time.timeScale = 1;
		Controller.canPlay = true;
		Controller.paused = false;
		Destroy(transform.parent.gameObject);
	}


	public void Update()
	{
		if(Input.GetKeyUp(KeyCode.Escape))
			Button();
		
	}
}
