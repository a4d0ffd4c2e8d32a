/*
 * On Escape during play, or when the application pauses, this spawns the pause prefab, mutes audio
 * and freezes time. It also clears canPlay and sets paused, so a second trigger does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Question_Buy : MonoBehaviour
{
	public GameObject pause;

	public void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape) && !Controller.paused && Controller.canPlay == true)
		{
			Instantiate(pause);
			AudioListener.volume = 0;
			Controller.canPlay = false;
			Controller.paused = true;
			Time.timeScale = 0;
		}
		// The time scale is reapplied each frame from the shared flag, so time resumes here once
		// anything clears Controller.paused.
		if (Controller.paused == true)
		{
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
		}
	}

	public void OnApplicationPause()
	{
		if (!Controller.paused && Controller.canPlay == true)
		{
			Time.timeScale = 0;
			AudioListener.volume = 0;
			Controller.canPlay = false;
			Controller.paused = true;
			Instantiate(pause);
		}
	}
}
