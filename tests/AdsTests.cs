using System.Linq;
using System.Reflection;
using UnityAndroid;
using UnityEngine;
using Xunit;

public class AdsTests
{
	static int Count(System.Collections.Generic.List<string> calls, string call) { return calls.Count(c => c == call); }

	[Fact]
	public void TheBannerLoadsShowsHidesInPlayAndInMenusAndRefreshes()
	{
		Scene.Boot();
		AdmobAd admob = AdmobAd.Instance();
		new GameObject("Show").AddComponent<Admob_Banner_Show>();
		// A Show added before any Load must leave the banner hidden. Only the Show added after
		// Load has run may show it.
		Engine.Frame();
		Assert.False(admob.bannerShown);
		new GameObject("Load").AddComponent<Admob_Banner_Load>();
		Engine.Frame();
		new GameObject("Show").AddComponent<Admob_Banner_Show>();
		Engine.Frame();
		Assert.Contains("LoadBannerAd SmartBanner Bottom", admob.calls);
		Assert.True(admob.bannerShown);

		new GameObject("Hide").AddComponent<Admob_Banner_Hide>();
		// With Controller.canPlay false, the banner must stay up through 2.1 seconds. Once play
		// starts, one more second must be enough to hide it.
		Engine.Run(2.1f);
		Assert.True(admob.bannerShown);
		Controller.canPlay = true;
		Engine.Run(1);
		Assert.False(admob.bannerShown);

		Scene.Load("MainMenu");
		admob.calls.Clear();
		new GameObject("HideMenu").AddComponent<Admob_Banner_Hide_Menu>();
		// Exactly five HideBannerAd calls in 2.01 seconds pins the menu hider's timing, so any
		// change to its delay or repeat changes this count.
		Engine.Run(2.01f);
		Assert.Equal(5, Count(admob.calls, "HideBannerAd"));

		Scene.Load("MainMenu");
		admob.calls.Clear();
		new GameObject("Refresh").AddComponent<Admob_Banner_Refresh>();
		new GameObject("RefreshAds").AddComponent<RefreshAds>().RefreshTime = 20;
		// With RefreshTime 20 there is one refresh at 29.9 seconds and two by 30.1, so the second
		// refresh must fall in that window.
		Engine.Run(29.9f);
		Assert.Equal(new[] { "RefreshBannerAd" }, admob.calls);
		Engine.Run(0.2f);
		Assert.Equal(2, Count(admob.calls, "RefreshBannerAd"));
		// RefreshAds outlives the load of Selection and Refresh does not, yet refreshing goes on:
		// a third call must come within ten seconds.
		Scene.Load("Selection");
		Engine.Run(10);
		Assert.NotNull(GameObject.Find("RefreshAds"));
		Assert.Null(GameObject.Find("Refresh"));
		Assert.Equal(3, Count(admob.calls, "RefreshBannerAd"));
	}

	[Fact]
	public void InterstitialsRotateAndAppLovinStartsThenPreloads()
	{
		Scene.Boot();
		AdmobAd admob = AdmobAd.Instance();
		GameObject showAds = Road.Prefab<ShowAds>("ShowAds");
		showAds.GetComponent<ShowAds>().unityAds = Engine.Prefab("UnityAds");
		// These are the expected Controller.ad values after each copy. Three of the four showings
		// go to AdMob, and at least one makes a UnityAds copy.
		int[] next = { 2, 3, 1, 2 };
		for (int n = 0; n < next.Length; n++)
		{
			Object.Instantiate(showAds);
			Engine.Frame();
			Assert.Equal(next[n], Controller.ad);
		}
		Assert.Equal(3, Count(admob.calls, "ShowInterstitialAd"));
		Assert.NotNull(GameObject.Find("UnityAds(Clone)"));

		new GameObject("AppLovin").AddComponent<AppLovin_InitializeSDK>();
		Engine.Frame();
		Assert.Equal(new[] { "InitializeSdk", "PreloadInterstitial" }, AppLovin.calls);
	}

	[Fact]
	public void ChartboostRewardedVideosAndTheirPrize()
	{
		Scene.Boot();
		Controller.totalAmount = 100;
		new GameObject("Load").AddComponent<ChartBoost_LoadRewardedVideo>();
		Engine.Frame();
		new GameObject("Show").AddComponent<ChartBoost_ShowRewardedVideo>();
		GameObject prize = Road.Prefab<ChartBoost_Prize>("Prize");
		Object.Instantiate(prize);
		Object.Instantiate(prize);
		Engine.Frame();

		// The log must hold a fresh load after the show. Starting from 100, the two Prize copies
		// together must add 8000.
		Assert.Equal(new[] { "LoadRewardedVideoAd True", "ShowRewardedVideoAd", "LoadRewardedVideoAd True" }, ChartboostAd.Instance().calls);
		Assert.Equal(8100, Controller.totalAmount);
	}

	[Fact]
	public void MobileCoreLivesAcrossLevelsShowsInterstitialsAndStickees()
	{
		Scene.Boot();
		Engine.SetLevels("Start", "MainMenu", "Selection");
		Scene.Load("MainMenu");
		MobilecoreExample example = new GameObject("MobileCoreInitialize").AddComponent<MobilecoreExample>();
		Engine.Frame();
		MobilecoreAndroid sdk = (MobilecoreAndroid)typeof(MobilecoreExample).GetField("mMobilecoreAndroid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(example);
		Assert.Contains("SetAdUnitEventListener", sdk.calls);

		new GameObject("Show").AddComponent<MobileCoreShowInterstitial>();
		new GameObject("Stickee").AddComponent<MobileCoreShowStickee>();
		Engine.Frame();
		Assert.Contains("ShowInterstitial", sdk.calls);
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("ShowStickee", sdk.calls);
		new GameObject("Hide").AddComponent<MobileCoreHideStickee>();
		Engine.Frame();
		Assert.Equal(1, Count(sdk.calls, "HideStickee"));

		Scene.Load("Selection");
		Assert.Same(example.gameObject, GameObject.Find("MobileCoreInitialize"));
		// Run(0.1f) gives five frames, t = 0 to 0.08, because the loop stops once t reaches 0.09.
		// At least five HideStickee calls means hiding goes on about once a frame after the load.
		Engine.Run(0.1f);
		Assert.True(Count(sdk.calls, "HideStickee") >= 5);
	}
}
