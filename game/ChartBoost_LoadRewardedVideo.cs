using UnityEngine;

/// <summary>
/// Requests a rewarded video from Chartboost as soon as this object starts, so one can be ready
/// before any show call.
/// </summary>
public class ChartBoost_LoadRewardedVideo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		ChartboostAd.Instance ().LoadRewardedVideoAd (true);
	}
}
