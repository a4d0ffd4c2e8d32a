/*
 * On Button, spawns config unless a question dialog is already showing.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_FreeCoins : MonoBehaviour
{
	public GameObject config;

	public void Button()
	{	
		if(!Controller.showingQuestion)
			Instantiate(config);
	}
}
