/*
 * Moves this object's legacy GUIText each frame by setting its pixel offset to either the
 * landscape or the portrait pair of fields, chosen from the current screen orientation. A screen
 * exactly 800 pixels wide also takes the landscape pair.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GUI_Text_New : MonoBehaviour
{
	public float xPortrait;
	public float yPortrait;
	public float xLandscape;
	public float yLandscape;

	public GUI_Text_New()
	{
		this.xPortrait = 1;
		this.yPortrait = 1;
		this.xLandscape = 1;
		this.yLandscape = 1;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			// The pixel offset is a Vector2 struct, so each axis is copied out, changed and
			// written back in its own round trip.
			var offsetX = this.guiText.pixelOffset;
			offsetX.x = this.xLandscape;
			this.guiText.pixelOffset = offsetX;
			var offsetY = this.guiText.pixelOffset;
			offsetY.y = this.yLandscape;
			this.guiText.pixelOffset = offsetY;
		}
		else
		{
			var offsetX = this.guiText.pixelOffset;
			offsetX.x = this.xPortrait;
			this.guiText.pixelOffset = offsetX;
			var offsetY = this.guiText.pixelOffset;
			offsetY.y = this.yPortrait;
			this.guiText.pixelOffset = offsetY;
		}
	}

	public virtual void Main()
	{
	}
}
