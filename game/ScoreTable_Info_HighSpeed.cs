/*
 * Shows Controller.highSpeed on the score table as a rounded number on an OnGUI button. Update
 * only reads the value, since the accumulation happens in GamePlay_Info_HighSpeed. OnGUI scales a
 * 1920x1080 layout to the screen, picks a rect by orientation, and forwards clicks as a Button
 * message.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_HighSpeed : MonoBehaviour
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

	public ScoreTable_Info_HighSpeed()
	{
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
		// Landscape, LandscapeLeft and LandscapeRight use the landscape rect, and so does a screen
		// exactly 800 pixels wide; every other orientation falls to the portrait rect.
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
		// F0 drops the fraction with rounding, so 249.5 shows as "250".
		text = Controller.highSpeed.ToString("F0");
	}
}
