/*
 * Draws a button with an empty label whose position and size are fractions of the screen. Each
 * click moves the selected car up by one, capped at 4, and instantiates that car's prefab, so at
 * car 4 car_04 is instantiated again. Unlike Selection_Button_Right, it does not check
 * Controller.showingQuestion.
 */
using UnityEngine;

public class leftRight1 : MonoBehaviour
{
	public GameObject controller;
	public GameObject RateQuestion;

	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;

	public GUISkin generalGUISkin;

	public int depth = 1;

	public GameObject car_01;
	public GameObject car_02;
	public GameObject car_03;
	public GameObject car_04;

	void OnGUI()
	{

		GUI.depth = depth;
		GUI.skin = generalGUISkin;
		
		if(GUI.Button(new Rect(Screen.width * PositionX , Screen.height * PositionY, 
		                       Screen.width * SizeX, Screen.height * SizeY),
		              "")){

			if(Controller.player <4)
				Controller.player += 1;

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
