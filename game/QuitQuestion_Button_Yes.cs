/*
 * Writes the controller's balance, player and location flags, music setting and play count to
 * PlayerPrefs, then quits. This runs either from the Button message or from the Escape key, and
 * neither path runs while a question dialog is showing. Both paths write the same eleven keys, so
 * any new saved value must be added to both to stay consistent.
 */
using UnityEngine;

[System.Serializable]
public class QuitQuestion_Button_Yes : MonoBehaviour
{
	/// <summary>
	/// Saves every progress value, then quits. The cast of the balance to int drops any fractional
	/// part.
	/// </summary>
	public void Button()
	{
		if(!Controller.showingQuestion)
		{
			PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			PlayerPrefs.SetInt("Player01", Controller.player01);
			PlayerPrefs.SetInt("Player02", Controller.player02);
			PlayerPrefs.SetInt("Player03", Controller.player03);
			PlayerPrefs.SetInt("Player04", Controller.player04);
			PlayerPrefs.SetInt("Location01", Controller.location01);
			PlayerPrefs.SetInt("Location02", Controller.location02);
			PlayerPrefs.SetInt("Location03", Controller.location03);
			PlayerPrefs.SetInt("Location04", Controller.location04);
			PlayerPrefs.SetString("Music", Controller.music);
			PlayerPrefs.SetInt("Plays", Controller.plays);
			
			// Application.Quit has no effect when running inside the Unity editor.
			Application.Quit();
		}
	}
	
	public void Update()
	{
		// GetKeyDown is true only on the frame the key goes down, so one press saves and quits
		// once.
		if(Input.GetKeyDown(KeyCode.Escape) && !Controller.showingQuestion)
		{
			PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
			PlayerPrefs.SetInt("Player01", Controller.player01);
			PlayerPrefs.SetInt("Player02", Controller.player02);
			PlayerPrefs.SetInt("Player03", Controller.player03);
			PlayerPrefs.SetInt("Player04", Controller.player04);
			PlayerPrefs.SetInt("Location01", Controller.location01);
			PlayerPrefs.SetInt("Location02", Controller.location02);
			PlayerPrefs.SetInt("Location03", Controller.location03);
			PlayerPrefs.SetInt("Location04", Controller.location04);
			PlayerPrefs.SetString("Music", Controller.music);
			PlayerPrefs.SetInt("Plays", Controller.plays);
			
			Application.Quit();
		}
	}
}
