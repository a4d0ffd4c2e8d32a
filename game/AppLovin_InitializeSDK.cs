/*
 * On Start, initializes the AppLovin SDK first and only then preloads an interstitial.
 */
using UnityEngine;

public class AppLovin_InitializeSDK : MonoBehaviour {

	void Start() {
		AppLovin.InitializeSdk ();
		AppLovin.PreloadInterstitial();
	}	
}
