/*
 * On start, sends HideStickee to the MobileCoreInitialize object; DontRequireReceiver skips
 * silently if nothing handles it.
 */
using UnityEngine;

public class MobileCoreHideStickee : MonoBehaviour {

    private GameObject mobileCore;

    // Use this for initialization
    void Start () {
        mobileCore = GameObject.Find("MobileCoreInitialize");
        mobileCore.SendMessage("HideStickee", SendMessageOptions.DontRequireReceiver);
    }
}
