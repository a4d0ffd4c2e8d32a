/*
 * Each frame, places this object's guiTexture inset at the landscape or portrait coordinates, then
 * scales it so it is visible only while pressed. Position and scale are rewritten on every Update,
 * so changes made to them elsewhere do not last.
 */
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
		// A screen width of exactly 800 counts as landscape whatever the reported orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			Rect insetX = guiTexture.pixelInset;
			insetX.x = xLandscape;
			guiTexture.pixelInset = insetX;
			Rect insetY = guiTexture.pixelInset;
			insetY.y = yLandscape;
			guiTexture.pixelInset = insetY;
		}
		else
		{
			Rect insetX = guiTexture.pixelInset;
			insetX.x = xPortrait;
			guiTexture.pixelInset = insetX;
			Rect insetY = guiTexture.pixelInset;
			insetY.y = yPortrait;
			guiTexture.pixelInset = insetY;
		}
		// A press means the left mouse button is held over the texture while no question is
		// showing; the scale then becomes 0.06 by 0.04.
		if (isButton == true && Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition) && !Controller.showingQuestion)
		{
			Vector3 scaleX = transform.localScale;
			scaleX.x = 0.06f;
			transform.localScale = scaleX;
			Vector3 scaleY = transform.localScale;
			scaleY.y = 0.04f;
			transform.localScale = scaleY;
		}
		else
		{
			// Zero scale on x and y hides the texture whenever it is not pressed.
			Vector3 scaleX = transform.localScale;
			scaleX.x = 0;
			transform.localScale = scaleX;
			Vector3 scaleY = transform.localScale;
			scaleY.y = 0;
			transform.localScale = scaleY;
		}
	}

	public virtual void Main()
	{
	}
}
