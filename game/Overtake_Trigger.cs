/*
 * Sends Overtake to any Player-tagged collider entering this trigger; the trigger itself stays in
 * place.
 */
using UnityEngine;

[System.Serializable]
public class Overtake_Trigger :  MonoBehaviour{
	
	public void OnTriggerEnter(Collider other) {
		 
		if(other.transform.tag == "Player") {
			other.SendMessage("Overtake", SendMessageOptions.DontRequireReceiver);
		}
	}
}
