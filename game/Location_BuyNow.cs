/*
 * An invisible OnGUI button, drawn at design coordinates scaled to the screen, whose clicks reach
 * this object's own Button method through SendMessage. Update shows the button only while the
 * selected location is locked. Button spends Controller.totalAmount to unlock locations 2 to 4, or
 * spawns question_Buy when coins fall short.
 */
using UnityEngine;

[System.Serializable]
public class Location_BuyNow : MonoBehaviour
{
	public GameObject rewardedVideo;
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
	public GameObject question_Buy;
	
	public void OnGUI()
	{
		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// Scales the 1920x1080 design space to the screen, so on 1280x720 both factors are about
		// 0.667.
		float rx = Screen.width  / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx,ry, 1));

		if(button==true){
			// Exactly 800 pixels wide counts as landscape whatever the reported orientation.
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
	/// Locked shows this button and unlocked hides it; location values outside 1 to 4 leave button
	/// unchanged.
	/// </summary>
	public void Update()
	{
		if(Controller.location==1 && Controller.location01==1){ // Location_01 Unlocked
			button = false;		
		}

		if(Controller.location==1 && Controller.location01==0){ // Location_01 Locked
			button = true;			
		}
		
		if(Controller.location==2 && Controller.location02==1){ // Location_02 Unlocked
			button = false;		
		}
		
		if(Controller.location==2 && Controller.location02==0){ // Location_02 Locked
			button = true;	
		}

		if(Controller.location==3 && Controller.location03==1){ // Location_03 Unlocked
			button = false;		
		}
		
		if(Controller.location==3 && Controller.location03==0){ // Location_03 Locked
			button = true;			
		}

		if(Controller.location==4 && Controller.location04==1){ // Location_04 Unlocked
			button = false;		
		}
		
		if(Controller.location==4 && Controller.location04==0){ // Location_04 Locked
			button = true;		
		}
	}

	/// <summary>
	/// Location 1 has no purchase branch, so a click there does nothing. The price check is strict:
	/// 1000 coins against a price of 1000 spawns question_Buy, while 1001 coins leaves 1 coin and
	/// sets the location flag to 1.
	/// </summary>
	public void Button(){
		if(Controller.location==2)
		if(Controller.totalAmount>Controller.location02Price){
			Controller.totalAmount -= Controller.location02Price;
			Controller.location02 = 1;
			audio.Play();		
		}else Instantiate(question_Buy);


		if(Controller.location==3)
		if(Controller.totalAmount>Controller.location03Price){
			Controller.totalAmount -= Controller.location03Price;
			Controller.location03 = 1;
			audio.Play();		
		}else Instantiate(question_Buy);


		if(Controller.location==4)
		if(Controller.totalAmount>Controller.location04Price){
			Controller.totalAmount -= Controller.location04Price;
			Controller.location04 = 1;
			audio.Play();		
		}else Instantiate(question_Buy);
	}
}
