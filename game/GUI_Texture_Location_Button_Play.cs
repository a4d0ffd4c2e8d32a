/*
 * Draws an invisible, style-only OnGUI button at fixed design coordinates and forwards each click
 * as a "Button" message to components on the same object. Update hides the button while the
 * selected location is locked and shows it once unlocked, and OnGUI only draws while button is
 * true.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Location_Button_Play : MonoBehaviour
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
	public bool  button			      = true;

	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Design coordinates assume a 1920x1080 layout: on a 960x540 screen rx = ry = 0.5, so a
		// rect at (100, 200) sized 400x100 lands at (50, 100) sized 200x50.
		float rx = Screen.width  / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx,ry, 1));
		
		if(button==true){
		// A width of exactly 800 pixels counts as landscape whatever the reported orientation; any
		// other case uses the portrait rect.
		if(Screen.width==800 || Screen.orientation==ScreenOrientation.LandscapeLeft || Screen.orientation==ScreenOrientation.LandscapeRight ||
		   Screen.orientation==ScreenOrientation.Landscape)
		{	
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1))
				SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
		else {
			
			if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1))
				SendMessage("Button",SendMessageOptions.DontRequireReceiver);
		}
		}
	}
	
	/// <summary>
	/// Location values outside 1 to 4, or flags other than 0 and 1, match no branch and leave
	/// button at its previous value.
	/// </summary>
	public void Update()
	{
		if(Controller.location==1 && Controller.location01==1) // Location 01 Unlocked
			button = true;
		
		if(Controller.location==1 && Controller.location01==0) // Location 01 Locked
			button = false;
		
		if(Controller.location==2 && Controller.location02==1)// Location 02 Unlocked
			button = true;
		
		if(Controller.location==2 && Controller.location02==0)//  Location 02 Locked
			button = false;
		
		if(Controller.location==3 && Controller.location03==1)// Location 03 Unlocked
			button = true;
		
		if(Controller.location==3 && Controller.location03==0)//Location 03 Locked
			button = false;
		
		if(Controller.location==4 && Controller.location04==1)//Location 04 Unlocked
			button = true;
		
		if(Controller.location==4 && Controller.location04==0)//Location 04 Locked
			button = false;
	}
}
