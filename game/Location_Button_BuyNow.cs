/*
 * Touch-driven buy button for the selected location, using the attached GUITexture for hit
 * testing. Each frame, Update places the object at x = 4 when the location is unlocked and at x =
 * 0.5 when it is locked. It then checks for one finished touch on the texture, which either spends
 * coins to unlock locations 2 to 4 or, when coins fall short, plays selectAudio and spawns
 * rewardedVideo.
 */
using UnityEngine;

[System.Serializable]
public class Location_Button_BuyNow : MonoBehaviour
{
	public GameObject rewardedVideo;
	public AudioClip selectAudio;
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		// Only x changes: the position is copied, edited and written back, so y and z keep their
		// values.
		if(Controller.location==1 && Controller.location01==1){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 4;
			transform.position = tmpPos;
		}
		
		if(Controller.location==1 && Controller.location01==0){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 0.5f;
			transform.position = tmpPos;
		}

		if(Controller.location==2 && Controller.location02==1){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 4;
			transform.position = tmpPos;
		}
		
		if(Controller.location==2 && Controller.location02==0){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 0.5f;
			transform.position = tmpPos;
		}

		if(Controller.location==3 && Controller.location03==1){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 4;
			transform.position = tmpPos;
		}
		
		if(Controller.location==3 && Controller.location03==0){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 0.5f;
			transform.position = tmpPos;
		}

		if(Controller.location==4 && Controller.location04==1){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 4;
			transform.position = tmpPos;
		}
		
		if(Controller.location==4 && Controller.location04==0){
			Vector3 tmpPos = transform.position;
			tmpPos.x = 0.5f;
			transform.position = tmpPos;
		}

		// Touches are ignored while more than one finger is down.
		if (Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Ended && guiTexture.HitTest(touch.position))
			{			
				if(Controller.location==2)
				if(Controller.totalAmount>Controller.location02Price){
					Controller.totalAmount -= Controller.location02Price;
					Controller.location02 = 1;
					audio.Play();	
				}else {
					audio.PlayOneShot(selectAudio);
					Instantiate(rewardedVideo);
				}

				if(Controller.location==3)
				if(Controller.totalAmount>Controller.location03Price){
					Controller.totalAmount -= Controller.location03Price;
					Controller.location03 = 1;
					audio.Play();	
				}else {
					audio.PlayOneShot(selectAudio);
					Instantiate(rewardedVideo);
				}

				if(Controller.location==4)
				if(Controller.totalAmount>Controller.location04Price){
					Controller.totalAmount -= Controller.location04Price;
					Controller.location04 = 1;
					audio.Play();	
				}else {
					audio.PlayOneShot(selectAudio);
					Instantiate(rewardedVideo);
				}
			}
		}
	}
}
