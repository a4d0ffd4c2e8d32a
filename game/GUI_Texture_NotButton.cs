/*
 * Draws a non-interactive box with the given GUI style in a 1920 by 1080 design space scaled to
 * the actual screen. Each OnGUI pass uses the landscape rectangle when the device is in a
 * landscape orientation or the screen is exactly 800 pixels wide, and the portrait rectangle
 * otherwise. The depth field sets draw order between OnGUI scripts, and a lower value draws on
 * top.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GUI_Texture_NotButton : MonoBehaviour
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

	public GUI_Texture_NotButton()
	{
		this.native_width = 1920;
		this.native_height = 1080;
		this.xPositionPortrait = 1;
		this.yPositionPortrait = 1;
		this.xSizePortrait = 1;
		this.ySizePortrait = 1;
		this.xPositionLandScape = 1;
		this.yPositionLandScape = 1;
		this.xSizeLandScape = 1;
		this.ySizeLandScape = 1;
		this.depth = 1;
	}

	public virtual void OnGUI()
	{
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		var scaleX = Screen.width / this.native_width;
		var scaleY = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			// GUI.Box takes no input and returns nothing, so, unlike the button scripts, no
			// message is ever sent.
			GUI.Box(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1);
		}
		else
		{
			GUI.Box(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1);
		}
	}

	public virtual void Main()
	{
	}
}
