/*
 * Places a legacy GUITexture by its pixel inset, using the orientation-specific fields. When the
 * object is marked as a button, it also shows the texture only while it is pressed. Only the
 * landscape orientations select the landscape pair, and screen width plays no part.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GUI_Texture_New : MonoBehaviour
{
	public float xPortrait;
	public float yPortrait;
	public float xLandscape;
	public float yLandscape;
	public bool isButton;

	public GUI_Texture_New()
	{
		this.xPortrait = 1;
		this.yPortrait = 1;
		this.xLandscape = 1;
		this.yLandscape = 1;
		this.isButton = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			// Pixel inset is a Rect struct, so each coordinate is copied, changed and assigned
			// back.
			var insetX = this.guiTexture.pixelInset;
			insetX.x = this.xLandscape;
			this.guiTexture.pixelInset = insetX;
			var insetY = this.guiTexture.pixelInset;
			insetY.y = this.yLandscape;
			this.guiTexture.pixelInset = insetY;
		}
		else
		{
			var insetX = this.guiTexture.pixelInset;
			insetX.x = this.xPortrait;
			this.guiTexture.pixelInset = insetX;
			var insetY = this.guiTexture.pixelInset;
			insetY.y = this.yPortrait;
			this.guiTexture.pixelInset = insetY;
		}
		// While the left button is held over the texture and Controller shows no question, the
		// transform scale is set to 0.06 by 0.04. On any other frame both axes go to 0, so with
		// isButton false the scale is always zeroed.
		if (this.isButton == true && Input.GetMouseButton(0) == true && this.guiTexture.HitTest(Input.mousePosition) && Controller.showingQuestion == false)
		{
			var scaleX = this.transform.localScale;
			scaleX.x = 0.06f;
			this.transform.localScale = scaleX;
			var scaleY = this.transform.localScale;
			scaleY.y = 0.04f;
			this.transform.localScale = scaleY;
		}
		else
		{
			var scaleX = this.transform.localScale;
			scaleX.x = 0;
			this.transform.localScale = scaleX;
			var scaleY = this.transform.localScale;
			scaleY.y = 0;
			this.transform.localScale = scaleY;
		}
	}

	public virtual void Main()
	{
	}
}
