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
	// A width of 800 counts as landscape whatever the orientation. Runs every frame, so it
	// overrides any other x/y set on this transform.
	if(Screen.width == 800 || Screen.orientation == ScreenOrientation.Landscape 
	   || Screen.orientation == ScreenOrientation.LandscapeLeft
	   || Screen.orientation == ScreenOrientation.LandscapeRight){
			var x = xLandscape;
			Vector3 position = transform.position;
			position.x = x;
			transform.position = position;
			
			var y = yLandscape;
			position = transform.position;
			position.y = y;
			transform.position = position;
				}else{
				/* else Portrait */
			var x = xPortrait;
			Vector3 position = transform.position;
			position.x = x;
			transform.position = position;
			
			var y = yPortrait;
			position = transform.position;
			position.y = y;
			transform.position = position;
	} 
		
	}
}
