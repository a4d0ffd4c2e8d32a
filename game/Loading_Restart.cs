/*
 * Spawns showAds and waits one second. It then preloads an interstitial through AppLovin when
 * Controller.ad is 1, or through AdmobAd when it is 3. After five more seconds it loads the scene
 * for Controller.location.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Loading_Restart : MonoBehaviour
{
	public GameObject showAds;
	
	public IEnumerator Start()
	{
		Instantiate(showAds);
		
		yield return new WaitForSeconds(1);
		
		if(Controller.ad==1)
			AppLovin.PreloadInterstitial();
		
		
		if(Controller.ad==3)
			AdmobAd.Instance().LoadInterstitialAd(true);
		
		
		yield return new WaitForSeconds(5);
		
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
