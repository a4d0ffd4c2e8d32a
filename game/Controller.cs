/*
 * Keeps game-wide state in static fields that the other scripts read and write directly: run
 * flags, run statistics, unlock flags and prices for four cars and four locations, and the ad
 * rotation counter. On Start it loads the saved unlock flags, total amount, music setting and play
 * count from PlayerPrefs. It then keeps its object alive across scene loads and stops the screen
 * from sleeping. After six seconds it loads MainMenu and starts the music if the setting is "ON".
 */
using UnityEngine;
using System.Collections;

public class Controller: MonoBehaviour {

	public static float player_acceleration = 10.0f;
	public static float player_speed = 20.0f;
	public static float roadDivision = 0.372953f;
	public static float turningDivision = 0.372953f;
	public static float vehicleInterval = 1.0f;


	/// <summary>
	/// Controller_GamePlay sets canPlay to true when a run starts, and Controller_Fuel_New clears
	/// it when fuel runs out; the banner-hiding script only acts while it is true.
	/// </summary>
	public static bool canPlay;
	public static bool crashed;
	public static bool fuel = true;
	public static bool paused;
	public static bool showingQuestion;
	public static int screenOrientation;

	public static int score;
	public static int coins;
	public static float distance;
	public static float highSpeed;
	public static float overtakes;
	public static float total;
	public static float totalAmount;
	public static bool gpgsLogged;


	public static string music = "ON";

	/// <summary>
	/// ShowAds cycles this through 1, 2 and 3 to choose which interstitial to show.
	/// </summary>
	public static int ad = 1;
	public static int plays = 1;
	public static int canLoadInts = 1;


	/// <summary>
	/// player is the selected car, kept within 1..4 by the selection buttons. player01 and
	/// location01 start at 1 and are not loaded from PlayerPrefs, so the first car and location
	/// count as owned from the start.
	/// </summary>
	public static int player = 1;
	public static int player01 = 1;
	public static float player01Price = 10000;
	public static int player02;
	public static float player02Price = 14000;
	public static int player03;
	public static float player03Price = 18000;
	public static int player04;
	public static float player04Price = 26000;

	public static string color = "Green";

	public static int location = 1;
	public static int location01 = 1;
	public static float location01Price = 8000;
	public static int location02;
	public static float location02Price = 10000;
	public static int location03;
	public static float location03Price = 12000;
	public static int location04;
	public static float location04Price = 16000;
	public static float levelPositionZ;



	public static int freeCoins = 1;

	public static bool achievement01;
	public static bool achievement02;
	public static bool achievement03;
	public static bool achievement04;
	public static bool achievement05;
	public static bool achievement06;




	public IEnumerator Start () {
		GetInt ();
		DontDestroyOnLoad(transform.gameObject);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		yield return new WaitForSeconds (6);
		Application.LoadLevel ("MainMenu");
		MusicOn ();
	}


	public void GetInt(){
		// Keys that were never saved read as 0, so on a first launch cars and locations 2-4 are
		// locked and plays is 0.
		totalAmount = PlayerPrefs.GetInt ("TotalAmount");

		player02 = PlayerPrefs.GetInt ("Player02");
		player03 = PlayerPrefs.GetInt ("Player03");
		player04 = PlayerPrefs.GetInt ("Player04");

		location02= PlayerPrefs.GetInt ("Location02");
		location03= PlayerPrefs.GetInt ("Location03");
		location04= PlayerPrefs.GetInt ("Location04");

		music = PlayerPrefs.GetString ("Music");

		plays = PlayerPrefs.GetInt ("Plays");

	}

	public void MusicOn(){
		if (music == "ON")
			audio.Play ();
	}

	public void MusicOff(){
		audio.Stop ();
	}
}
