/*
 * Uses the same scaled, orientation-dependent layout as the repeat-button script, but with an
 * ordinary button that sends "Button" to components on this GameObject once per click. The
 * rectangles are in 1920 by 1080 design units. The GUI matrix stretches each axis separately, so
 * the button's proportions follow the screen's aspect ratio rather than the design's.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GUI_Texture_Multiplescreens : MonoBehaviour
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

	public GUI_Texture_Multiplescreens()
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
		// For example, a 1280 by 720 screen gives a scale of 2/3 on both axes, so a landscape rect
		// 300 units wide is drawn 200 pixels wide.
		var scaleX = Screen.width / this.native_width;
		var scaleY = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			// GUI.Button returns true only on the pass where a click is completed over it.
			if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
			{
				this.SendMessage("Button", null, SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
			{
				this.SendMessage("Button", null, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual void Main()
	{
	}
}
