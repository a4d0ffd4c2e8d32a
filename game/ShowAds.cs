/*
 * On each Start, moves Controller.ad from 1 to 2 to 3 and back to 1. It shows an AdMob
 * interstitial at 1 and 3 and instantiates unityAds at 2; any other value shows nothing.
 */
using UnityEngine;

public class ShowAds: MonoBehaviour {
	public GameObject unityAds;

	void Start () {
		
		if(Controller.ad == 1){
			Controller.ad = 2;
			AdmobAd.Instance().ShowInterstitialAd();
		}else if(Controller.ad == 2){
			Controller.ad = 3;
			Instantiate(unityAds);
		}else if(Controller.ad == 3){
			Controller.ad = 1;
			AdmobAd.Instance().ShowInterstitialAd();
		}
			
	}
		
}
