/*
 * Keeps this object alive across scene loads and refreshes the AdMob banner every RefreshTime
 * seconds, 60 by default.
 */
using UnityEngine;
using System.Collections;

public class RefreshAds: MonoBehaviour
{
	public int RefreshTime = 60;

	void Start()
	{
		DontDestroyOnLoad(transform.gameObject);
		StartCoroutine(Refresh());
	}

	public IEnumerator Refresh()
	{
		while (true){
			yield return new WaitForSeconds(RefreshTime);
			AdmobAd.Instance().RefreshBannerAd();
		}

	}

}
