using UnityEngine;
using Xunit;

public class BuyingTests
{
	[Fact]
	public void CarsAndTracksAreBoughtWithCoinsOnlyAboveThePrice()
	{
		Scene.Boot();
		Controller.player = 2;
		Controller.location = 3;
		Controller.totalAmount = 14000;
		Selection_BuyNow buyCar = Scene.Place(new GameObject("BuyCar").AddComponent<Selection_BuyNow>(), 0, 0);
		buyCar.gameObject.AddComponent<AudioSource>();
		buyCar.question_Buy = Engine.Prefab("CarQuestion");
		GUI_Texture_Selection_Button_Play playCar = new GameObject("PlayCar").AddComponent<GUI_Texture_Selection_Button_Play>();
		Location_BuyNow buyTrack = Scene.Place(new GameObject("BuyTrack").AddComponent<Location_BuyNow>(), 200, 0);
		buyTrack.gameObject.AddComponent<AudioSource>();
		buyTrack.question_Buy = Engine.Prefab("TrackQuestion");
		Engine.Frame();
		Assert.True(buyCar.button);
		Assert.False(playCar.button);

		// At exactly 14000 coins the car stays locked and CarQuestion is copied instead. At 14001
		// it is bought, leaving 1, so the price is 14000 and coins must exceed it.
		Scene.ClickCanvas(0, 0);
		Assert.NotNull(GameObject.Find("CarQuestion(Clone)"));
		Assert.Equal(14000, Controller.totalAmount);
		Assert.Equal(0, Controller.player02);

		Controller.totalAmount = 14001;
		Scene.ClickCanvas(0, 0);
		Assert.Equal(1, Controller.totalAmount);
		Assert.Equal(1, Controller.player02);
		Assert.False(buyCar.button);
		Assert.True(playCar.button);
		Assert.True(buyCar.GetComponent<AudioSource>().isPlaying);

		Controller.totalAmount = 12000;
		// The track follows the same rule: 12000 is refused, and 12500 buys it, leaving 500.
		Scene.ClickCanvas(200, 0);
		Assert.NotNull(GameObject.Find("TrackQuestion(Clone)"));
		Assert.Equal(0, Controller.location03);
		Controller.totalAmount = 12500;
		Scene.ClickCanvas(200, 0);
		Assert.Equal(500, Controller.totalAmount);
		Assert.Equal(1, Controller.location03);
		Assert.False(buyTrack.button);
	}

	[Fact]
	public void ATrackIsBoughtByTouchOrTheRewardedVideoIsOffered()
	{
		Scene.Boot();
		Controller.location = 4;
		Controller.totalAmount = 16000;
		GameObject buy = Scene.Texture("Buy", 640, 360);
		buy.AddComponent<AudioSource>();
		buy.AddComponent<Location_Button_BuyNow>().rewardedVideo = Engine.Prefab("RewardedVideo");
		Engine.Frame();
		Assert.Equal(0.5f, buy.transform.position.x);

		Engine.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(640, 360) } };
		Engine.Frame();
		Assert.NotNull(GameObject.Find("RewardedVideo(Clone)"));
		// With 16000 coins, an Ended touch over the button offers the rewarded video and the track
		// stays locked. The button is expected at x 0.5 before this touch.
		Assert.Equal(0, Controller.location04);

		Controller.totalAmount = 16001;
		// The Ended touch is still held for this frame, now with 16001 coins. After a further
		// frame without touches, the purchase must have left 1 coin and moved the button to x 4.
		Engine.Frame();
		Engine.touches = new Touch[0];
		Engine.Frame();
		Assert.Equal(1, Controller.totalAmount);
		Assert.Equal(1, Controller.location04);
		Assert.Equal(4f, buy.transform.position.x);
	}

	/// <summary>
	/// Builds a dialog with T on a Yes button at (0, 0) and Config_Button_Exit on a No button at
	/// (200, 0), then runs one frame so both start. T needs a public field named question, or
	/// GetField gives null and SetValue throws.
	/// </summary>
	static GameObject Question<T>(string question) where T : MonoBehaviour, new()
	{
		GameObject dialog = new GameObject("Question");
		T yes = Scene.Child(dialog, Scene.Button("Yes", 0, 0)).AddComponent<T>();
		typeof(T).GetField("question").SetValue(yes, question);
		Scene.Child(dialog, Scene.Button("No", 200, 0)).AddComponent<Config_Button_Exit>();
		Engine.Frame();
		return dialog;
	}

	[Fact]
	public void TheBuyQuestionAsksTheStoreForTheChosenSkuAndTheUnpaidStoreUnlocksNothing()
	{
		Scene.Boot();
		GoogleIAB store = GoogleIAB.Instance();
		Controller.player = 3;
		GameObject dialog = Question<Question_Buy_Button_Yes>("Selection");
		Assert.True(Controller.showingQuestion);
		Scene.ClickCanvas(0, 0);
		// Uses Object's conversion to bool, which is false once the dialog has been destroyed at
		// the end of a frame.
		Assert.False(dialog);
		Assert.False(Controller.showingQuestion);

		Controller.location = 3;
		Question<Question_Buy_Button_Yes>("Location");
		Scene.ClickCanvas(0, 0);
		Controller.location = 4;
		Question<Question_WatchMovie>("Location");
		Scene.ClickCanvas(0, 0);

		Assert.Equal(new[] { "car_03", "location_03", "location_04" }, store.asked);
		Assert.Equal(0, Controller.player03);
		Assert.Equal(0, Controller.location03);
		Assert.Equal(0, Controller.location04);
	}

	[Fact]
	public void UnlocksOwnAndSaveTheCarOrTrack()
	{
		Scene.Boot();
		new GameObject("CarUnlock").AddComponent<car_UnLock>().car = 3;
		new GameObject("TrackUnlock").AddComponent<location_UnLock>().location = 4;
		Engine.Frame();

		// Each unlock must set both the Controller static and the matching PlayerPrefs key within
		// one frame.
		Assert.Equal(1, Controller.player03);
		Assert.Equal(1, PlayerPrefs.GetInt("Player03"));
		Assert.Equal(1, Controller.location04);
		Assert.Equal(1, PlayerPrefs.GetInt("Location04"));
	}

	[Fact]
	public void LoadingScreensLoadTheChosenTrackWithTheirAdsAndHomeLoadsTheMenu()
	{
		Scene.Boot();
		AdmobAd admob = AdmobAd.Instance();
		GameObject showAds = Engine.Prefab("ShowAds");
		showAds.AddComponent<ShowAds>().unityAds = Engine.Prefab("UnityAds");
		Controller.location = 3;
		new GameObject("Loading").AddComponent<Loading>().showAds = showAds;
		// Loading shows one AdMob interstitial and must keep MainMenu through 3.9 seconds, then
		// load Location_03 by 4.1.
		Engine.Run(3.9f);
		Assert.Equal(new[] { "ShowInterstitialAd" }, admob.calls);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Location_03", Application.loadedLevelName);

		Controller.location = 4;
		new GameObject("Loading").AddComponent<Loading_Restart>().showAds = showAds;
		// Loading_Restart must copy UnityAds and log LoadInterstitialAd as the second call within
		// 1.1 seconds, then reach Location_04 by 6.1.
		Engine.Run(1.1f);
		Assert.NotNull(GameObject.Find("UnityAds(Clone)"));
		Assert.Equal("LoadInterstitialAd", admob.calls[1]);
		Engine.Run(5);
		Assert.Equal("Location_04", Application.loadedLevelName);

		Controller.location = 1;
		new GameObject("Loading").AddComponent<Loading_Start>();
		// Loading_Start adds one AdMob call, three in all, and loads Location_01 by 6.1 seconds.
		Engine.Run(6.1f);
		Assert.Equal(3, admob.calls.Count);
		Assert.Equal("Location_01", Application.loadedLevelName);

		new GameObject("Loading").AddComponent<Loading_Home>();
		Engine.Run(3.9f);
		Assert.Equal("Location_01", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
