/*
 * Works like the play button's scaled, orientation-aware GUI button, but with the opposite
 * visibility: it shows only while the selected player slot's flag is 0. A click sends "Button" to
 * this object's scripts, including its own Button method. That method buys the selected slot when
 * the balance is strictly greater than its price, and otherwise spawns the question_Buy prefab.
 */
using UnityEngine;

[System.Serializable]
public class Selection_BuyNow : MonoBehaviour
{
	public GameObject rewardedVideo;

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
	public GameObject question_Buy;

	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;

		// Example: on a 1280×720 screen, rx = ry ≈ 0.667, so the 1920×1080 layout fills the
		// screen.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));

		if(button == true)
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.Landscape)
		{
			if(GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)){ SendMessage("Button", SendMessageOptions.DontRequireReceiver);}

		}else{ if(GUI.Button(new Rect(xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)){ SendMessage("Button", SendMessageOptions.DontRequireReceiver);}}

	}

	public void Update()
	{
		// Once a purchase sets a slot's flag to 1, the next frame hides this button.
		if(Controller.player == 1 && Controller.player01 == 1){ button = false; }
		if(Controller.player == 1 && Controller.player01 == 0){ button = true; }
		
		if(Controller.player == 2 && Controller.player02 == 1){ button = false; }
		if(Controller.player == 2 && Controller.player02 == 0){ button = true; }
		
		if(Controller.player == 3 && Controller.player03 == 1){ button = false; }
		if(Controller.player == 3 && Controller.player03 == 0){ button = true; }
		
		if(Controller.player == 4 && Controller.player04 == 1){ button = false; }
		if(Controller.player == 4 && Controller.player04 == 0){ button = true; }
	}
	
	/// <summary>
	/// Only slots 2–4 have a branch here, so with player 1 selected a press does nothing.
	/// </summary>
	public void Button()
	{

		// Each else binds to the inner if, so question_Buy appears only when this slot is selected
		// and funds fall short. Example: with totalAmount 500 and a price of 500, the test fails
		// and the question is spawned.
		if(Controller.player == 2)if(Controller.totalAmount > Controller.player02Price){Controller.totalAmount -= Controller.player02Price; Controller.player02 = 1; audio.Play();
		}else{ Instantiate(question_Buy); }
		
		if(Controller.player == 3)if(Controller.totalAmount > Controller.player03Price){Controller.totalAmount -= Controller.player03Price; Controller.player03 = 1; audio.Play();
		}else{ Instantiate(question_Buy); }
		
		if(Controller.player == 4)if(Controller.totalAmount > Controller.player04Price){Controller.totalAmount -= Controller.player04Price; Controller.player04 = 1; audio.Play();
		}else{ Instantiate(question_Buy); }
	}	
}
