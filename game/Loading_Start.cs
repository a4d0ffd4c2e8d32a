/*
 * Requests an AdmobAd interstitial when Controller.ad is 1 or 3, waits six seconds, then loads the
 * Location_0N scene matching Controller.location; other values load nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_Start : MonoBehaviour
{
	public IEnumerator Start()
	{
		if(Controller.ad==1)
			AdmobAd.Instance().LoadInterstitialAd(true);
		
		if(Controller.ad==3)
			AdmobAd.Instance().LoadInterstitialAd(true);
		
		yield return new WaitForSeconds(6);
		
		if(Controller.location==1)
			Application.LoadLevel("Location_01");
		
		if(Controller.location==2)
			Application.LoadLevel("Location_02");
		
		if(Controller.location==3)
			Application.LoadLevel("Location_03");
		
		if(Controller.location==4)
			Application.LoadLevel("Location_04");
	}
}
