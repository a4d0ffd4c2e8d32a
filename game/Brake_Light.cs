/*
 * Shows the brake light only while the shared Player.braking flag is set. Otherwise its x and y
 * scale are set to zero each frame, and while braking they are set to one small fixed value.
 */
using UnityEngine;

[System.Serializable]
public class Brake_Light : MonoBehaviour 
{
	
	public void Update()
	{
		if(Player.braking == false)
		{
			
			Vector3 scaleX = transform.localScale; scaleX.x = 0; transform.localScale = scaleX;
			
			Vector3 scaleY = transform.localScale; scaleY.y = 0; transform.localScale = scaleY;
			
		}
		
		if(Player.braking == true)
		{
			
			Vector3 scaleX = transform.localScale; scaleX.x = 0.001017407f; transform.localScale = scaleX;
			
			Vector3 scaleY = transform.localScale; scaleY.y = 0.001017407f; transform.localScale = scaleY;
			
		}
		
	}
	
}
