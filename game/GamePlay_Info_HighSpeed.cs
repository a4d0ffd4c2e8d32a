/*
 * Adds to Controller.highSpeed a running sum of player_speed over frame time, counted only while
 * the speed is above 40 and the player has not crashed. It shows that sum, rounded, as an OnGUI
 * button. The button's rect is given in 1920x1080 units and stretched to the screen through
 * GUI.matrix. Separate landscape and portrait rects are chosen on each GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class GamePlay_Info_HighSpeed : MonoBehaviour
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

	public GamePlay_Info_HighSpeed()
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
		// The scale maps native units to pixels: on 1280x720 both factors are 0.667, so a rect at
		// (960, 540) lands at (640, 360).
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
		// The test is strict, so a speed of exactly 40 adds nothing; at 50 with a 0.02 s frame it
		// adds 1.
		if (!Controller.crashed && Controller.player_speed > 40)
		{
			Controller.highSpeed += Controller.player_speed * Time.deltaTime;
		}
		text = Controller.highSpeed.ToString("F0");
	}
}
