/*
 * Shows Controller.score, rounded to a whole number, as an OnGUI button laid out in a 1920x1080
 * reference space. Update only reads the score and never changes it. OnGUI picks the landscape or
 * the portrait rect and, on a click, sends a Button message to the components on this GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class GamePlay_Info_Score : MonoBehaviour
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

	public GamePlay_Info_Score()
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
		// Lower GUI.depth values are drawn over higher ones, so depth sets where this button sits
		// among other OnGUI scripts.
		GUI.depth = depth;
		GUI.skin = guiSkin;
		float x = Screen.width / native_width;
		float y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(x, y, 1f));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.Landscape)
		{
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				// DontRequireReceiver lets a click pass without error when no component on this
				// GameObject has a Button method.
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
		text = Controller.score.ToString("F0");
	}
}
