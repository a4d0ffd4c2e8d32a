/*
 * On start, shows a rewarded video, then immediately asks another to load.
 */
using UnityEngine;

public class ChartBoost_ShowRewardedVideo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		ChartboostAd.Instance ().ShowRewardedVideoAd ();
        ChartboostAd.Instance().LoadRewardedVideoAd(true);
    }
	
}
