/*
 * When the first touch ends over this object's GUI texture, plays its audio and shares a fixed
 * store link with text.
 */
using UnityEngine;


public class Question_Share : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {

		if(Input.touchCount > 0 && Input.touches[0].phase == TouchPhase.Ended && guiTexture.HitTest(Input.touches[0].position)){
			audio.Play();
			
			NativeToolbox.MediaKit.ShareLink("https://play.google.com/store/apps/details?id=com.welrotra.tuningracing3d","Hey, Check Out this Amazing 3D Racing Game");

		}

	}
}
