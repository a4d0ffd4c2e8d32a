/*
 * Shows the distance on the score table as an OnGUI button that reads the whole metres followed by
 * "m". Unlike GamePlay_Info_Distance, Update here only formats Controller.distance and never adds
 * to it. The layout uses 1920x1080 units scaled to the screen, with landscape and portrait rects.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTable_Info_Distance : MonoBehaviour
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

	public ScoreTable_Info_Distance()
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
		// The x and y factors are set apart, so a screen not at 16:9 stretches the layout; on
		// 1024x768 x is 0.533 and y is 0.711.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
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
		// The text is rebuilt every frame, so it follows any later change to Controller.distance.
		text = Controller.distance.ToString("F0") + "m";
	}
}
