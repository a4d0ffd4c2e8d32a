/*
 * Hides the AdMob banner every 0.4 seconds, with no condition, for as long as this object exists.
 */
using UnityEngine;
using System.Collections;

public class Admob_Banner_Hide_Menu: MonoBehaviour {

	void Start () {
		StartCoroutine (HideBanner ());
	}

	public IEnumerator HideBanner(){
		while (true) {
			yield return new WaitForSeconds (0.4f);
			AdmobAd.Instance ().HideBannerAd ();
		}
	}
}
