/*
 * Each frame snaps the camera to one of two fixed positions, chosen by whether the screen counts
 * as landscape.
 */
using UnityEngine;

[System.Serializable]
public class CameraPosition : MonoBehaviour
{
	public void Start()
	{
		
	}
	
	public void Update()
	{
		// The screen counts as landscape when it is exactly 800 pixels wide or reports any
		// landscape orientation; otherwise the second position is used.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.Landscape)
		{
			
			// transform.position returns a copy, so each axis is changed on the copy and then
			// written back.
			Vector3 place = transform.position; place.x = 38.66f; transform.position = place;
			
			Vector3 height = transform.position;  height.y = 1.16f; transform.position = height;
			
			Vector3 frontback = transform.position;  frontback.z = -7.9f; transform.position = frontback;
			
		}else{
			
			Vector3 place = transform.position; place.x = 37.72f; transform.position = place;
			
			Vector3 height = transform.position;  height.y = 1.35f; transform.position = height;
			
			Vector3 frontback = transform.position;  frontback.z = -7.13f; transform.position = frontback;
			
		}
		
	}
}
