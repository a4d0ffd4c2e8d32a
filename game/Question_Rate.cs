/*
 * On start, opens a native rating dialog with a title, a message and three buttons.
 */
using UnityEngine;

public class Question_Rate : MonoBehaviour {

	// Use this for initialization
	void Start () {
			NativeToolbox.DialogKit.CreateRateItDialog("Rate It!","Please take a minute to rate our game.","Rate It Now!","Remind Me Later","No, don't show again");
	}
	
}
