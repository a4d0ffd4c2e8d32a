/*
 * Draws a grid of test buttons that call ad loading and showing methods on the shared ChartboostAd
 * instance, plus one that cycles through three sample scenes. Each frame OnGUI redraws the buttons
 * and runs the call for the one pressed; Update quits the app on Escape.
 */
using UnityEngine;

public class ChartboostAdTest : MonoBehaviour {
	
	/// <summary>
	/// Three buttons fit across the shorter screen side with four 10-pixel margins; on a 480-wide
	/// portrait screen, (480 - 40) / 3 ≈ 146.7. This is computed once, when the component is
	/// created.
	/// </summary>
	private float _buttonWidth = (Mathf.Min(Screen.height, Screen.width) - 40f) / 3f;
	private float _buttonHeight = 60f;
	void OnGUI () {
		// Columns start at x = 10, 20 + w and 30 + 2w; rows sit 100 pixels apart.
		if(GUI.Button(new Rect(10f, 100f, _buttonWidth, _buttonHeight), "Load Interstitial\nAnd Show")) {
			ChartboostAd.Instance().LoadInterstitialAd();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 100f, _buttonWidth, _buttonHeight), "Load Interstitial\nAnd Hide")) {
			// The true argument pairs with the "And Hide" label, and the default with "And Show".
			ChartboostAd.Instance().LoadInterstitialAd(true);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 100f, _buttonWidth, _buttonHeight), "Show Interstitial")) {
			ChartboostAd.Instance().ShowInterstitialAd();
		}
		
		if(GUI.Button(new Rect(10f, 200f, _buttonWidth, _buttonHeight), "Load Interstitial\n(Location) And Show")) {
			// Location rows pass the same location string to both load and show.
			ChartboostAd.Instance().LoadInterstitialAd("TEST_LOCATION", false);
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 200f, _buttonWidth, _buttonHeight), "Load Interstitial\n(Location) And Hide")) {
			ChartboostAd.Instance().LoadInterstitialAd("TEST_LOCATION", true);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 200f, _buttonWidth, _buttonHeight), "Show Interstitial\n(Location)")) {
			ChartboostAd.Instance().ShowInterstitialAd("TEST_LOCATION");
		}
		
		if(GUI.Button(new Rect(10f, 300f, _buttonWidth, _buttonHeight), "Load MoreApps\nAnd Show")) {
			ChartboostAd.Instance().LoadMoreAppsAd();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 300f, _buttonWidth, _buttonHeight), "Load MoreApps\nAnd Hide")) {
			ChartboostAd.Instance().LoadMoreAppsAd(true);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 300f, _buttonWidth, _buttonHeight), "Show MoreApps")) {
			ChartboostAd.Instance().ShowMoreAppsAd();
		}
		
		if(GUI.Button(new Rect(10f, 400f, _buttonWidth, _buttonHeight), "Load RewardedVideo\nAnd Show")) {
			ChartboostAd.Instance().LoadRewardedVideoAd();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 400f, _buttonWidth, _buttonHeight), "Load RewardedVideo\nAnd Hide")) {
			ChartboostAd.Instance().LoadRewardedVideoAd(true);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 400f, _buttonWidth, _buttonHeight), "Show RewardedVideo")) {
			ChartboostAd.Instance().ShowRewardedVideoAd();
		}

		if(GUI.Button(new Rect(10f, 500f, _buttonWidth, _buttonHeight), "Load Next Scene")) {
			// Scenes cycle SampleScene, SampleSceneNext1, SampleSceneNext2, then back to
			// SampleScene, matched ignoring case; any other scene leaves nextSceneName null and
			// nothing loads.
			string sceneName = Application.loadedLevelName;
			string nextSceneName = null;
			if(sceneName.Equals("SampleScene", System.StringComparison.CurrentCultureIgnoreCase))
			{
				nextSceneName = "SampleSceneNext1";
			}
			else if(sceneName.Equals("SampleSceneNext1", System.StringComparison.CurrentCultureIgnoreCase))
			{
				nextSceneName = "SampleSceneNext2";
			}
			else if(sceneName.Equals("SampleSceneNext2", System.StringComparison.CurrentCultureIgnoreCase))
			{
				nextSceneName = "SampleScene";
			}
			if(nextSceneName != null)
			{
				Application.LoadLevel(nextSceneName);
			}
		}
	}

	void Update()
	{
		// Unity maps the Android back key to Escape, so back exits the app.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}
