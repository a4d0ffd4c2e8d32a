/*
 * Each frame, moves this GUI texture to x 0.5 when the selected player slot's flag is 1 and to x 4
 * when it is 0. In viewport units, these values put the texture on screen or off it. A tap or
 * mouse press on the texture plays its sound and loads the "Location" scene.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Play_BKP : MonoBehaviour
{
	public void Start()
	{

	}

	public void Update()
	{
		#region Position 1 on Store
		
		// Example: with player 2 selected and player02 at 0, the texture sits at x 4 and cannot be
		// hit. Other player values leave the last position in place.
		if(Controller.player == 1 && Controller.player01 == 1)
		{
			
			Vector3 place = transform.position; place.x = 0.5f; transform.position = place;
		}
		
		if(Controller.player == 1 && Controller.player01 == 0)
		{
			
			Vector3 place = transform.position; place.x = 4; transform.position = place;
		}
		
		#endregion
		
		#region Position 2 on Store
		
		if(Controller.player == 2 && Controller.player02 == 1)
		{
			
			Vector3 place = transform.position; place.x = 0.5f; transform.position = place;
		}
		
		if(Controller.player == 2 && Controller.player02 == 0)
		{
			
			Vector3 place = transform.position; place.x = 4; transform.position = place;
		}
		
		#endregion
		
		#region Position 3 on Store
		
		if(Controller.player == 3 && Controller.player03 == 1)
		{
			
			Vector3 place = transform.position; place.x = 0.5f; transform.position = place;
		}
		
		if(Controller.player == 3 && Controller.player03 == 0)
		{
			
			Vector3 place = transform.position; place.x = 4; transform.position = place;
		}
		
		#endregion
		
		#region Position 4 on Store
		
		if(Controller.player == 4 && Controller.player04 == 1)
		{
			
			Vector3 place = transform.position; place.x = 0.5f; transform.position = place;
		}
		
		if(Controller.player == 4 && Controller.player04 == 0)
		{
			
			Vector3 place = transform.position; place.x = 4; transform.position = place;
		}
		
		#endregion
		
		
		
		// Only a single-finger touch counts, and it fires when the finger lifts while over the
		// texture.
		if(Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Ended && this.guiTexture.HitTest(touch.position))
			{
				audio.Play();
				Application.LoadLevel("Location");
			}
		}
		
	}
	
	/// <summary>
	/// The mouse path loads the scene on press rather than on release.
	/// </summary>
	public void OnMouseDown()
	{
		audio.Play();
		Application.LoadLevel("Location");
	}
}
