/*
 * While any Vehicle-tagged collider stays in this trigger, the parent moves back along z at 20
 * units per second.
 */
using UnityEngine;

[System.Serializable]
public class Detector_Vehicle :  MonoBehaviour{
	
	public void Start (){
	
	}
	
	public void OnTriggerStay(Collider other) {
		 
		if(other.transform.tag == "Vehicle") {
			Vector3 position = transform.parent.position;
			position.z = transform.parent.position.z - 20 * Time.deltaTime;
			transform.parent.position = position;
		}
	}	
}
