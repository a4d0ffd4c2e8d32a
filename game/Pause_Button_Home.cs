/*
 * On Button, clears the paused flag, restores normal time scale, then spawns loading_home.
 */
using UnityEngine;

[System.Serializable]
public class Pause_Button_Home : MonoBehaviour
{
	public GameObject loading_home;
	
	public void Button()
	{
		Controller.paused = false;
	
		Time.timeScale = 1;
		Instantiate(loading_home);
	}
}
