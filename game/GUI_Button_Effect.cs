using UnityEngine;

[System.Serializable]
public class GUI_Button_Effect : MonoBehaviour
{
	public float xPortrait;

	public float yPortrait;

	public float xLandscape;

	public float yLandscape;

	public bool isButton;

	public GUI_Button_Effect()
	{
		xPortrait = 1f;
		yPortrait = 1f;
		xLandscape = 1f;
		yLandscape = 1f;
		isButton = true;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		float x;
		// A width of exactly 800 counts as landscape whatever the orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			x = xLandscape;
			// The inset is a struct, so it is copied, changed and assigned back.
			Rect insetX = guiTexture.pixelInset;
			insetX.x = x;
			guiTexture.pixelInset = insetX;
			float y;
			y = yLandscape;
			Rect insetY = guiTexture.pixelInset;
			insetY.y = y;
			guiTexture.pixelInset = insetY;
		}
		else
		{
			float x1;
			x1 = xPortrait;
			Rect insetX = guiTexture.pixelInset;
			insetX.x = x1;
			guiTexture.pixelInset = insetX;
			float y1;
			y1 = yPortrait;
			Rect insetY = guiTexture.pixelInset;
			insetY.y = y1;
			guiTexture.pixelInset = insetY;
		}
		// Only while the mouse or touch is held over this texture, and no question is shown, is it
		// scaled up.
		if (isButton == true && Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition) && !Controller.showingQuestion)
		{
			float x2;
			x2 = 0.06f;
			Vector3 scaleX = transform.localScale;
			scaleX.x = x2;
			transform.localScale = scaleX;
			float y2;
			y2 = 0.04f;
			Vector3 scaleY = transform.localScale;
			scaleY.y = y2;
			transform.localScale = scaleY;
		}
		else
		{
			// Otherwise the scale is zero, which hides the effect.
			float x3;
			x3 = 0;
			Vector3 scaleX = transform.localScale;
			scaleX.x = x3;
			transform.localScale = scaleX;
			float y3;
			y3 = 0;
			Vector3 scaleY = transform.localScale;
			scaleY.y = y3;
			transform.localScale = scaleY;
		}
	}

	public virtual void Main()
	{
	}
}
