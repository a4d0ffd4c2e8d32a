// Stand-in for the AdMob ads plugin: no ad network is reached. It prints a line a call and keeps
// what it was asked; a banner shows only after a load.
using System.Collections.Generic;
using UnityEngine;

public class AdmobAd
{
	public enum BannerAdType { SmartBanner }
	public enum AdLayout { Bottom }

	internal static AdmobAd instance;
	public readonly List<string> calls = new List<string>();
	public bool bannerLoaded, bannerShown;

	public static AdmobAd Instance() { return instance ?? (instance = new AdmobAd()); }

	void Call(string what) { calls.Add(what); Debug.Log("AdmobAd." + what); }

	public void LoadBannerAd(BannerAdType type, AdLayout layout, Vector2 offset, bool hide)
	{
		Call("LoadBannerAd " + type + " " + layout);
		bannerLoaded = true;
	}

	public void ShowBannerAd() { Call("ShowBannerAd"); bannerShown = bannerLoaded; }
	public void HideBannerAd() { Call("HideBannerAd"); bannerShown = false; }
	public void RefreshBannerAd() { Call("RefreshBannerAd"); }
	public void LoadInterstitialAd(bool hide) { Call("LoadInterstitialAd"); }
	public void ShowInterstitialAd() { Call("ShowInterstitialAd"); }
}

// Stand-in for the AppLovin ads plugin: prints a line a call and keeps it.
public static class AppLovin
{
	public static readonly List<string> calls = new List<string>();

	static void Call(string what) { calls.Add(what); Debug.Log("AppLovin." + what); }

	public static void InitializeSdk() { Call("InitializeSdk"); }
	public static void PreloadInterstitial() { Call("PreloadInterstitial"); }
}

// Stand-in for the Chartboost ads plugin: no ad network is reached. It prints a line a call and
// keeps what it was asked.
public class ChartboostAd
{
	internal static ChartboostAd instance;
	public readonly List<string> calls = new List<string>();

	public static ChartboostAd Instance() { return instance ?? (instance = new ChartboostAd()); }

	void Call(string what) { calls.Add(what); Debug.Log("ChartboostAd." + what); }

	public void LoadInterstitialAd(bool hide = false) { Call("LoadInterstitialAd " + hide); }
	public void LoadInterstitialAd(string location, bool hide) { Call("LoadInterstitialAd " + location + " " + hide); }
	public void ShowInterstitialAd() { Call("ShowInterstitialAd"); }
	public void ShowInterstitialAd(string location) { Call("ShowInterstitialAd " + location); }
	public void LoadMoreAppsAd(bool hide = false) { Call("LoadMoreAppsAd " + hide); }
	public void ShowMoreAppsAd() { Call("ShowMoreAppsAd"); }
	public void LoadRewardedVideoAd(bool hide = false) { Call("LoadRewardedVideoAd " + hide); }
	public void ShowRewardedVideoAd() { Call("ShowRewardedVideoAd"); }
}
