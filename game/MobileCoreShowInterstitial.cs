/*
 * On start, sends ShowInterstitial to the MobileCoreInitialize object; if Find returns null, the
 * call throws.
 */
using UnityEngine;

public class MobileCoreShowInterstitial : MonoBehaviour {

    private GameObject mobileCore;

    // Use this for initialization
    void Start () {
        mobileCore = GameObject.Find("MobileCoreInitialize");
        mobileCore.SendMessage("ShowInterstitial", SendMessageOptions.DontRequireReceiver);
    }

}
