/*
 * Shows the running distance as a single OnGUI button and also advances Controller.distance each
 * frame. Update adds player_speed times the frame time while Controller.canPlay is true and
 * Controller.crashed is false, then turns the total into the button text. OnGUI scales a 1920x1080
 * layout to the current screen and picks either the landscape or the portrait rect. A click sends
 * a Button message to this GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class GamePlay_Info_Distance : MonoBehaviour
{
	public float native_width;

	public float native_height;

	public float xPositionPortrait;

	public float yPositionPortrait;

	public float xSizePortrait;

	public float ySizePortrait;

	public float xPositionLandScape;

	public float yPositionLandScape;

	public float xSizeLandScape;

	public float ySizeLandScape;

	public GUISkin guiSkin;

	public GUIStyle style_1;

	public int depth;

	public string text;

	public GamePlay_Info_Distance()
	{
		// These are only defaults; values saved on the component in a scene or prefab replace them
		// when Unity deserializes it.
		native_width = 1920f;
		native_height = 1080f;
		xPositionPortrait = 1f;
		yPositionPortrait = 1f;
		xSizePortrait = 1f;
		ySizePortrait = 1f;
		xPositionLandScape = 1f;
		yPositionLandScape = 1f;
		xSizeLandScape = 1f;
		ySizeLandScape = 1f;
		depth = 1;
	}

	public virtual void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float x = Screen.width / native_width;
		float y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
		// A screen exactly 800 pixels wide takes the landscape rect whatever Screen.orientation
		// reports.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				SendMessage("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
		else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
		{
			SendMessage("Button", SendMessageOptions.DontRequireReceiver);
		}
	}

	public virtual void Update()
	{
		if (Controller.canPlay == true && !Controller.crashed)
		{
			// At speed 30 and a 0.02 s frame this adds 0.6; a total of 123.6 then shows as "124m",
			// since F0 rounds to no decimals.
			Controller.distance += Controller.player_speed * Time.deltaTime;
		}
		text = Controller.distance.ToString("F0") + "m";
	}
}
