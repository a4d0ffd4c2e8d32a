/*
 * Returns to the Selection scene on a Button message or when Escape is released.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Back : MonoBehaviour
{
	public void Button()
	{
		Application.LoadLevel("Selection");
	}

	public void Update()
	{
		if (Input.GetKeyUp(KeyCode.Escape))
		{
			Application.LoadLevel("Selection");
		}
	}
}
