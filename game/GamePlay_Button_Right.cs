/*
 * Sets the shared Player.turnRight flag from the right arrow key or a click on its unlabeled OnGUI
 * button, which sits at screen-fraction coordinates.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Button_Right : MonoBehaviour
{
	public GameObject controller;

	public GameObject RateQuestion;

	public float PositionX;

	public float PositionY;

	public float SizeX;

	public float SizeY;

	public GUISkin generalGUISkin;

	public int depth;

	public GamePlay_Button_Right()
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
		GUI.skin = generalGUISkin;
		// A click only sets the flag; here only releasing the right arrow key clears it.
		if (GUI.Button(new Rect(Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), string.Empty))
		{
			Player.turnRight = true;
		}
	}

	public virtual void Update()
	{
		if (Input.GetKey("right"))
		{
			Player.turnRight = true;
		}
		if (Input.GetKeyUp("right"))
		{
			Player.turnRight = false;
		}
	}

	public virtual void Main()
	{
	}
}
