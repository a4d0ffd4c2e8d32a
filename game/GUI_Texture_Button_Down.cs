/*
 * Draws an invisible, skin-styled repeat button in a 1920 by 1080 design space that is scaled to
 * the real screen. On every GUI pass where the button is held, it sends "ButtonDown" to this
 * GameObject's components. It picks the landscape or portrait rectangle from the orientation, or
 * from a screen exactly 800 pixels wide. Update sets three Player steering and braking flags back
 * to false on any frame without a left-button press.
 */
using System;
using UnityEngine;
[System.Serializable]
public class GUI_Texture_Button_Down : MonoBehaviour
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

	public GUI_Texture_Button_Down()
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
		// Screen size is divided by design size in float arithmetic, e.g. a 960-pixel-wide screen
		// gives scaleX 0.5, so a rect at x 100 is drawn at 50 pixels.
		var scaleX = Screen.width / this.native_width;
		var scaleY = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			// RepeatButton reports true on each GUI pass while pressed, so the message repeats for
			// as long as the press lasts, and DontRequireReceiver avoids an error when no
			// component handles it.
			if (GUI.RepeatButton(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
			{
				this.SendMessage("ButtonDown", null, SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if (GUI.RepeatButton(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
			{
				this.SendMessage("ButtonDown", null, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual void Update()
	{
		if (Input.GetMouseButton(0) == false)
		{
			Player.turnRight = false;
			Player.turnLeft = false;
			Player.braking = false;
		}
	}

	public virtual void Main()
	{
	}
}
