/*
 * Runs the fuel gauge. Each frame the static fuel value rises and is copied into PositionX, so the
 * drawn texture slides right across the screen as fuel drains. When fuel passes 0.99 during play,
 * the run stops, a no-fuel message appears, and the score table follows two seconds later.
 */
using UnityEngine;
using System.Collections;

public class Controller_Fuel_New: MonoBehaviour
{
	public GameObject controller;
	public GameObject RateQuestion;

	public float PositionX = 0.1f;
	public float PositionY = 0.1f;
	public float SizeX = 0.1f;
	public float SizeY = 0.1f;

	/// <summary>
	/// Gauge runs from 0.84 (full) to 0.99 (empty). Each run starts with a full tank.
	/// </summary>
	public static float fuel = 0.84f;

	public GUISkin generalGUISkin;

	public Texture texture;

	public int depth = 1;

	public GameObject messageNoFuel;
	public GameObject scoreTable;

	void OnGUI()
	{

		GUI.depth = depth;
		GUI.DrawTexture(new Rect(Screen.width * PositionX , Screen.height * PositionY, 
		                         Screen.width * SizeX, Screen.height * SizeY), texture);
	}

	void Start(){
		fuel = 0.84f;
	}

	IEnumerator ScoreTable(){
		yield return new WaitForSeconds (2);
		Instantiate (scoreTable);
	}

	void Update ()
	{
		if (fuel < 0.84f)
			fuel = 0.84f;

		// Because canPlay is cleared here, this branch runs once per run and does not fire again
		// on later frames.
		if (fuel > 0.99f && Controller.canPlay == true){
			Controller.canPlay = false;
			Controller.fuel = false;
			Instantiate (messageNoFuel);
			StartCoroutine(ScoreTable());
		}

			// At 0.002 per second, a full tank (0.84) reaches 0.99 after about 75 seconds, unless
			// other code lowers fuel.
			fuel += 0.002f*Time.deltaTime;
					
		PositionX = fuel;
			
	}


}	
