/*
 * Returns to the MainMenu scene on a Button message or when Escape is released.
 */
using System;
using UnityEngine;

[Serializable]
public class Selection_Button_Back : MonoBehaviour
{
	public void Button()
	{
		Application.LoadLevel("MainMenu");
	}

	public void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.LoadLevel("MainMenu");
		}
	}
}
