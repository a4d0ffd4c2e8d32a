/*
 * Each frame, sets this object's world x and y to the landscape pair or the portrait pair,
 * depending on the screen's orientation.
 */
using UnityEngine;

public class GUI_Position: MonoBehaviour
{
	public float xPortrait = 1;
	public float yPortrait = 1;
	public float xLandscape = 1;
	public float yLandscape = 1;

	void Start ()
	{
	
	}
	
	void Update ()
	{
	// A screen exactly 800 pixels wide is treated as landscape, whatever orientation is reported.
	if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape 
	   || Screen.orientation == ScreenOrientation.LandscapeLeft
	   || Screen.orientation == ScreenOrientation.LandscapeRight){
			// x and y are written in two separate steps, and z keeps its current value.
			Vector3 position = transform.position;
			position.x = xLandscape;
			transform.position = position;
			
			position = transform.position;
			position.y = yLandscape;
			transform.position = position;
				}else{
				/* else Portrait */
			Vector3 position = transform.position;
			position.x = xPortrait;
			transform.position = position;
			
			position = transform.position;
			position.y = yPortrait;
			transform.position = position;
	} 
		
	}
}
