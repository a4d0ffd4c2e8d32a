using UnityEngine;
using UnityAndroid;


/// <summary>
/// Owns the Mobilecore session, receives its callbacks, and survives scene loads so the other
/// Mobilecore scripts can always find it.
/// </summary>
public class MobilecoreExample : MonoBehaviour ,MobilecoreCallbackListener,
														MobilecoreOnAdUnitEventListener{

	public const string DEV_HASH = "YOUR_DEV_HASH" ; //!! Please change me !!!
	
	private MobilecoreAndroid mMobilecoreAndroid;
	private string offerwallCallbackString = "-";
	private string isDirectToMarketReadyString = "-";
	private string isStickeeShowingString = "-";
	private string isStickeeShowingOffersString = "-";
	private string eventStringInterstitial = "-";
	private string eventStringStickeez = "-";
	private string eventStringDTM = "-";
	
	void Awake(){
		// Kept across scene loads so callbacks sent to this GameObject still arrive after a level
		// change.
		DontDestroyOnLoad (transform.gameObject);
	}
	
	void OnGUI () {
		// Creation happens lazily on the first OnGUI call; until then mMobilecoreAndroid is null,
		// and ShowInterstitial would throw.
		if (mMobilecoreAndroid == null) {
			
					MobilecoreUserProperties mUserProperties = new MobilecoreUserProperties();
					//Example for use Mobilecore User Properties:
                    mUserProperties.setAgeRange(20, 40);
                    mUserProperties.setGender(1);
					
					//Create the MobilecoreAndroid object with devhash, campaignId, this GameObject, the user properties and an array of paid event names (just for pay events display) 
					mMobilecoreAndroid = new MobilecoreAndroid(DEV_HASH, 0, gameObject, mUserProperties, new string[] { "INTERSTITIAL", "DIRECT_TO_MARKET", "STICKEEZ" } );
			
					//Set the MobilecoreOnAdUnitEventListener
					mMobilecoreAndroid.SetAdUnitEventListener();
		}
		
	}
	
	// Use this for initialization
	void Start () {

	}
	
	/// <summary>
	/// Sets timeScale to 0 before showing; only the INTERSTITIAL_BACK, NO_CONNECTION and QUIT
	/// callbacks set it back to 1, so the game stays frozen until one of them arrives.
	/// </summary>
	private void ShowInterstitial(){
		//We pause the time
		Time.timeScale = 0;
		mMobilecoreAndroid.ShowInterstitial ();
	}

	public void ShowStickee(){
		mMobilecoreAndroid.ShowStickee ();
	}
	
	public void HideStickee(){
		mMobilecoreAndroid.HideStickee ();
	}
	
	
   // Update is called once per frame
    public void Update(){
        // Runs every frame: from scene index 2 onward the sticker is hidden again on each frame,
        // once the first OnGUI has created the session.
        if (Application.loadedLevel >= 2 && mMobilecoreAndroid != null)
        {
            mMobilecoreAndroid.HideStickee();
        }
    }

	/// <summary>
	/// Records the latest response for display and restores normal time after any of the three
	/// interstitial-closing events; other strings only get recorded.
	/// </summary>
	public void OnConfirmation (string responseString) {
		offerwallCallbackString = responseString;

        switch (responseString)
		{
			case "INTERSTITIAL_BACK":
				//The interstitial ad was closed Displayed and closed
				//no action needed, here you can:
				//	1) load the next level in games
				//  2) send to the min screen of the app
				//  3) don't do anything - the interstitial will close itself and return to the app
				//  4) etc...
				Time.timeScale = 1;
				MonoBehaviour.print("OnConfirmation, CallbackEvent.INTERSTITIAL_BACK");
				break;
				
			case "INTERSTITIAL_NO_CONNECTION":
				//The interstitial ad was closed due to lack of connectivity
				//no action needed, here you can:
				//	1) load the next level in games
				//  2) send to the min screen of the app
				//  3) don't do anything - the interstitial will close itself and return to the app
				//  4) etc...
				Time.timeScale = 1;
				MonoBehaviour.print("OnConfirmation, CallbackEvent.INTERSTITIAL_NO_CONNECTION");
				break;
				
			case "INTERSTITIAL_QUIT":
				//The interstitial ad was removed because the AD_UNIT_PAUSE called while Displayed was still showing
				//no action needed, here you can:
				//	1) load the next level in games
				//  2) send to the min screen of the app
				//  3) don't do anything - the interstitial will close itself and return to the app
				//  4) etc...
				Time.timeScale = 1;
				MonoBehaviour.print("OnConfirmation, CallbackEvent.INTERSTITIAL_INTERSTITIAL_QUIT");
				break;
		}
	}
	
	public void OnInterstitialEvent(string eventName)  {		
		eventStringInterstitial = "OnInterstitialEvent_" + eventName;
	}

	/// <summary>
	/// The sticker is shown only once its unit reports AD_UNIT_READY, so showing it depends on this
	/// event.
	/// </summary>
	public void OnStickeezEvent(string eventName) {
		eventStringStickeez = "OnStickeezEvent_" + eventName;
		
		//The Stickeez View is displayed and ready for use only after the AD_UNIT_READY event - call the show() method when this is occurs
		if (eventName.Equals("AD_UNIT_READY"))
			mMobilecoreAndroid.ShowStickee();
	}
	
	public void OnDirectToMarketEvent(string eventName) {
		eventStringDTM = "OnDirectToMarketEvent_" + eventName;
	}
	

}
