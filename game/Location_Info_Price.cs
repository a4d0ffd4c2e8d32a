/*
 * Draws the selected location's price as the label of a scaled OnGUI button and forwards each
 * click as a "Button" message to the same object. The text is refreshed from Controller's price
 * fields on every OnGUI pass, before the button is drawn.
 */
using UnityEngine;

[System.Serializable]
public class Location_Info_Price : MonoBehaviour
{
	public float native_width         = 1920;
	public float native_height        = 1080;
	public float xPositionPortrait    = 1f;
	public float yPositionPortrait    = 1f;
	public float xSizePortrait        = 1f;
	public float ySizePortrait        = 1f;
	public float xPositionLandScape    = 1f;
	public float yPositionLandScape    = 1f;
	public float xSizeLandScape        = 1f;
	public float ySizeLandScape        = 1f;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth        	      = 1;
	public string text;
	
	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		float rx = Screen.width  / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx,ry, 1));

		// F0 formats with no decimal places, so a price of 1500 shows as "1500"; a location
		// outside 1 to 4 keeps whatever text was last set.
		if(Controller.location==1) 
			text = Controller.location01Price.ToString("F0");

		if(Controller.location==2) 
			text = Controller.location02Price.ToString("F0");

		if(Controller.location==3) 
			text = Controller.location03Price.ToString("F0");

		if(Controller.location==4) 
			text = Controller.location04Price.ToString("F0");
		
		// The landscape rect is used when the screen is exactly 800 pixels wide or in any
		// landscape orientation; otherwise the portrait rect is used.
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight ||
		   Screen.orientation==ScreenOrientation.Landscape)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
				SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
		else {
			
			if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1))
				SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
	}
}
