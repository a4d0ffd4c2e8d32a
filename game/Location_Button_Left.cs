/*
 * Moves the selected location down by one, but not below 1, then instantiates the prefab for the
 * location that results. At location 1, each press instantiates location_01 again.
 */
using UnityEngine;

public class Location_Button_Left: MonoBehaviour {

	public GameObject location_01;
	public GameObject location_02;
	public GameObject location_03;
	public GameObject location_04;

	public void Button () {

		if(Controller.location >1)
			Controller.location -= 1;

		if(Controller.location == 1)
			Instantiate (location_01);

		if(Controller.location == 2)
			Instantiate (location_02);

		if(Controller.location == 3)
			Instantiate (location_03);
		
		if(Controller.location == 4)
			Instantiate (location_04);

	}

}
