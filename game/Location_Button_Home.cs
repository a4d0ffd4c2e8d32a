/*
 * Plays this object's audio and loads MainMenu when a left-click release lands on its GUITexture
 * or when its collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Location_Button_Home : MonoBehaviour
{
	public void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			audio.Play();
			Application.LoadLevel("MainMenu");
		}
	}

	public void OnMouseDown()
	{
		audio.Play();
		Application.LoadLevel("MainMenu");
	}
}
