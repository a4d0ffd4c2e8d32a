/*
 * In OnGUI, draws texture in a rectangle given as fractions of the screen size, so it follows the
 * resolution.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture : MonoBehaviour
{
	public GameObject controller;

	public GameObject RateQuestion;

	public float PositionX;

	public float PositionY;

	public float SizeX;

	public float SizeY;

	public GUISkin generalGUISkin;

	public Texture texture;

	public int depth;

	public GUI_Texture()
	{
		PositionX = 0.1f;
		PositionY = 0.1f;
		SizeX = 0.1f;
		SizeY = 0.1f;
		depth = 1;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		// At 800 by 480, the 0.1 defaults give an 80 by 48 rectangle at 80,48.
		GUI.DrawTexture(new Rect(Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), texture);
	}

	public virtual void Main()
	{
	}
}
