/*
 * Sets the shared Player.turnLeft flag from the left arrow key or a mouse press on this object,
 * and draws an unlabeled skinned button at screen-fraction coordinates.
 */
using UnityEngine;

[System.Serializable]
public class GamePlay_Button_Left : MonoBehaviour
{
	public GameObject controller;

	public GameObject RateQuestion;

	public float PositionX;

	public float PositionY;

	public float SizeX;

	public float SizeY;

	public GUISkin generalGUISkin;

	public int depth;

	public GamePlay_Button_Left()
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
		if (GUI.Button(new Rect(Screen.width * PositionX, Screen.height * PositionY, Screen.width * SizeX, Screen.height * SizeY), string.Empty))
		{
		}
	}

	/// <summary>
	/// Unity sends OnMouseDown only to objects that have a collider.
	/// </summary>
	public virtual void OnMouseDown()
	{
		Player.turnLeft = true;
	}

	public virtual void Update()
	{
		// GetKey sets the flag on each frame the key is held; only the key release clears it.
		if (Input.GetKey("left"))
		{
			Player.turnLeft = true;
		}
		if (Input.GetKeyUp("left"))
		{
			Player.turnLeft = false;
		}
	}

	public virtual void Main()
	{
	}
}
