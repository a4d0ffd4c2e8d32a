using UnityEngine;

[System.Serializable]
public class Brake_Light : MonoBehaviour 
{
	
	/// <summary>
	/// Zero x and y scale hides the light when not braking, and the small fixed scale shows it
	/// while braking. The z scale is never touched.
	/// </summary>
	public void Update()
	{
		if(Player.braking == false)
		{
			
			int x = 0;
			Vector3 place = transform.localScale; place.x = x; transform.localScale = place;
			
			int y = 0;
			Vector3 height = transform.localScale;  height.y = y; transform.localScale = height;
			
		}
		
		if(Player.braking == true)
		{
			
			float x = 0.001017407f;
			Vector3 place = transform.localScale; place.x = x; transform.localScale = place;
			
			float y = 0.001017407f;
			Vector3 height = transform.localScale;  height.y = y; transform.localScale = height;
			
		}
		
	}
	
}
