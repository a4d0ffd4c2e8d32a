/*
 * A pickup: when a Player-tagged collider touches it, it sends Fuel to that object and destroys
 * itself.
 */
using UnityEngine;

[System.Serializable]
public class Fuel_Trigger :  MonoBehaviour{
	public string score = "M";
	
	public void Start (){
	
	}
	
	public void OnTriggerEnter(Collider other) {
		 
		if(other.transform.tag == "Player") {
			other.SendMessage("Fuel", SendMessageOptions.DontRequireReceiver);
			Destroy(this.gameObject);
		}
	}	
}
