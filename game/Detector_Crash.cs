/*
 * When a Player-tagged collider enters this trigger, sends Crash to both the player and this
 * trigger's parent vehicle, ignoring objects that have no such method.
 */
using UnityEngine;

[System.Serializable]
public class Detector_Crash :  MonoBehaviour{
	
	public void Start (){
	
	}
	
	public void OnTriggerEnter(Collider other) {
		 
		if(other.transform.tag == "Player") {
			//Player crash
			other.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
			
			//This vehicle crash			
			transform.parent.SendMessage("Crash", SendMessageOptions.DontRequireReceiver);
		}
		
		
	}	
}
