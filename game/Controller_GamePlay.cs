/*
 * On Start, counts one more play and copies this scene's road and turning divisions into
 * Controller. It also resets every run flag and statistic, so each run begins playable with a zero
 * score.
 */
using UnityEngine;

public class Controller_GamePlay: MonoBehaviour {

	public GameObject controller;

	public float roadDivision = 1;
	public float turningDivision = 1;


	void Start () {

		Controller.plays += 1;


		controller = GameObject.Find ("Controller");

		Controller.roadDivision = roadDivision;
		Controller.turningDivision = turningDivision;

		Controller.canPlay = true;
		Controller.crashed = false;
		Controller.fuel = true;
		Controller.paused = false;
		Controller.score = 0;
		Controller.coins = 0;
		Controller.distance = 0;
		Controller.highSpeed = 0;
		Controller.overtakes = 0;
		Controller.total = 0;
	}
}
