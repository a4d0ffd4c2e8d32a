using UnityEngine;

[System.Serializable]
public class CameraPosition : MonoBehaviour
{
	public void Start()
	{
		
	}
	
	/// <summary>
	/// Every frame, the camera is pinned to one of two fixed spots, landscape or portrait, so any
	/// other movement is overridden.
	/// </summary>
	public void Update()
	{
		// A screen width of 800 is treated as landscape regardless of the reported orientation.
		if(Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.Landscape)
		{
			
			float x = 38.66f;
			Vector3 place = transform.position; place.x = x; transform.position = place;
			
			float y = 1.16f;
			Vector3 height = transform.position;  height.y = y; transform.position = height;
			
			float z = - 7.9f;
			Vector3 frontback = transform.position;  frontback.z = z; transform.position = frontback;
			
		}else{
			
			float x = 37.72f;
			Vector3 place = transform.position; place.x = x; transform.position = place;
			
			float y = 1.35f;
			Vector3 height = transform.position;  height.y = y; transform.position = height;
			
			float z = - 7.13f;
			Vector3 frontback = transform.position;  frontback.z = z; transform.position = frontback;
			
		}
		
	}
}
