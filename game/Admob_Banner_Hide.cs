/*
 * Every second, for as long as this object exists, hides the AdMob banner while Controller.canPlay
 * is true.
 */
using UnityEngine;
using System.Collections;

public class Admob_Banner_Hide: MonoBehaviour {

	void Start () {
		StartCoroutine (HideBanner ());
	}

	public IEnumerator HideBanner(){
		while (true) {
			yield return new WaitForSeconds (1f);
			if(Controller.canPlay == true)
			AdmobAd.Instance ().HideBannerAd ();
		}
	}
}
