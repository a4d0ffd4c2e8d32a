/*
 * Draws a GUI button laid out on a 1920×1080 virtual screen that is scaled to the real screen,
 * with separate rectangles for landscape and portrait. A click is forwarded as a "Button" message
 * to the scripts on this object. Update shows the button only while the selected player slot's
 * flag is 1.
 */
using UnityEngine;

[System.Serializable]
public class GUI_Texture_Selection_Button_Play : MonoBehaviour
{
	/// <summary>
	/// This is the reference resolution, and all the rectangles below are in these units.
	/// </summary>
	public float native_width = 1920;
	public float native_height = 1080;
	
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	
	public GUISkin guiSkin;
	public GUIStyle style_1;
	public int depth = 1;
	public bool button = true;

	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// native_width is a float, so the division is not truncated. Example: on a 960×540 screen,
		// rx = ry = 0.5, so a rectangle at x 100 is drawn at 50 pixels.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
		
		// When the button is hidden, both branches are skipped and no message is sent.
		if(button == true)
			if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.Landscape)
		{
			// SendMessage calls Button on every component of this GameObject that has it; a
			// receiver is not required.
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)){ SendMessage("Button", SendMessageOptions.DontRequireReceiver);}
			
		}else{ if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)){ SendMessage("Button", SendMessageOptions.DontRequireReceiver);}}
		
	}

	public void Update()
	{
		// For a player value outside 1–4, or a flag other than 0 or 1, the button keeps its last
		// state.
		if(Controller.player == 1 && Controller.player01 == 1){ button = true; }
		if(Controller.player == 1 && Controller.player01 == 0){ button = false; }
		
		if(Controller.player == 2 && Controller.player02 == 1){ button = true; }
		if(Controller.player == 2 && Controller.player02 == 0){ button = false; }
		
		if(Controller.player == 3 && Controller.player03 == 1){ button = true; }
		if(Controller.player == 3 && Controller.player03 == 0){ button = false; }
		
		if(Controller.player == 4 && Controller.player04 == 1){ button = true; }
		if(Controller.player == 4 && Controller.player04 == 0){ button = false; }
	}
}
