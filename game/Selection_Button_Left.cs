/*
 * While no question is showing, moves the selected car down by one, but not below 1, and
 * instantiates that car's prefab. At car 1, car_01 is instantiated again.
 */
using UnityEngine;

public class Selection_Button_Left: MonoBehaviour {

	public GameObject car_01;
	public GameObject car_02;
	public GameObject car_03;
	public GameObject car_04;

	public void Button () {

		if(Controller.showingQuestion == false){

			if(Controller.player >1)
				Controller.player -= 1;

			if(Controller.player == 1)
				Instantiate (car_01);

			if(Controller.player == 2)
				Instantiate (car_02);

			if(Controller.player == 3)
				Instantiate (car_03);

			if(Controller.player == 4)
				Instantiate (car_04);

		}
	}
}
