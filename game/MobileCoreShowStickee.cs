/*
 * On start, sends ShowStickee to the MobileCoreInitialize object, which must exist in the loaded
 * scenes.
 */
using UnityEngine;

public class MobileCoreShowStickee : MonoBehaviour {

    private GameObject mobileCore;

    // Use this for initialization
    void Start()
    {
        mobileCore = GameObject.Find("MobileCoreInitialize");
        mobileCore.SendMessage("ShowStickee", SendMessageOptions.DontRequireReceiver);
    }
}
