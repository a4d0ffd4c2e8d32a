/*
 * Draws an unlabeled IMGUI button while Controller.gpgsLogged is false and sends a Button message
 * to this GameObject on click. Layout values are authored in 1920x1080 units and rescaled every
 * frame, with separate rectangles for landscape and portrait.
 */
using System;
using UnityEngine;

[Serializable]
public class GUI_Texture_GPGS_LogIn : MonoBehaviour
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
	
	public GUI_Texture_GPGS_LogIn()
	{
		native_width = 1920;
		native_height = 1080;
		xPositionPortrait = 1.0f;
		yPositionPortrait = 1.0f;
		xSizePortrait = 1.0f;
		ySizePortrait = 1.0f;
		xPositionLandScape = 1.0f;
		yPositionLandScape = 1.0f;
		xSizeLandScape = 1.0f;
		ySizeLandScape = 1.0f;
		depth = 1;
	}
	
	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		// Screen.width is divided by a float, so the division is in floating point. A 1280x720
		// screen gives 1280/1920 ≈ 0.667 on both axes, so a 300-unit-wide button draws about 200
		// pixels wide.
		float x = Screen.width / native_width;
		float y = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(x, y, 1));
		if (!Controller.gpgsLogged)
		{
			// A screen exactly 800 pixels wide takes the landscape rectangle whatever its
			// orientation.
			if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
			{
				if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
				{
					// DontRequireReceiver avoids an error when no component here has a Button
					// method.
					this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			else if (GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
			{
				if (!Controller.gpgsLogged)
				{
					this.SendMessage("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
}
