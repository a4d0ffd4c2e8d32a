/*
 * Asks AdMob to refresh the banner every 30 seconds, with the first refresh 30 seconds after
 * Start.
 */
using UnityEngine;
using System.Collections;

public class Admob_Banner_Refresh: MonoBehaviour {

	void Start () {
		StartCoroutine(Refresh());
	}

	public IEnumerator Refresh(){
		while(true){
			yield return new WaitForSeconds(30);
			AdmobAd.Instance().RefreshBannerAd();
		}
	}
		
}
