/*
 * Shows the play button only for owned locations by moving it on x every frame. It sits at x 0.5
 * when the selected location's flag is 1 and at x 4 when the flag is 0. Pressing it instantiates
 * the loading prefab.
 */
using UnityEngine;

public class Location_Button_Play: MonoBehaviour {

	public GameObject loading;

	void Update () {

		// If the flag is neither 0 nor 1, or the location is outside 1..4, no branch matches and
		// the button stays where it was on the previous frame.
		if(Controller.location == 1 && Controller.location01 == 1){
				Vector3 position = transform.position;
				position.x = 0.5f;
				transform.position = position;
		}
		if(Controller.location == 1 && Controller.location01 == 0){
				Vector3 position = transform.position;
				position.x = 4;
				transform.position = position;
		}


		if(Controller.location == 2 && Controller.location02 == 1){
				Vector3 position = transform.position;
				position.x = 0.5f;
				transform.position = position;
		}
		if(Controller.location == 2 && Controller.location02 == 0){
				Vector3 position = transform.position;
				position.x = 4;
				transform.position = position;
		}


		if(Controller.location == 3 && Controller.location03 == 1){
				Vector3 position = transform.position;
				position.x = 0.5f;
				transform.position = position;
		}
		if(Controller.location == 3 && Controller.location03 == 0){
				Vector3 position = transform.position;
				position.x = 4;
				transform.position = position;
		}


		if(Controller.location == 4 && Controller.location04 == 1){
				Vector3 position = transform.position;
				position.x = 0.5f;
				transform.position = position;
		}
		if(Controller.location == 4 && Controller.location04 == 0){
				Vector3 position = transform.position;
				position.x = 4;
				transform.position = position;
		}
	}
	

	/// <summary>
	/// This method does not check the location's flag; whether the button can be reached depends
	/// only on where Update has placed it.
	/// </summary>
	public void Button () {
		Instantiate (loading);
	}
}
