/*
 * A coin pickup: with score "M" it sends ScoreM, and with "G" it sends ScoreG, to a Player-tagged
 * collider, then destroys itself. Any other value does nothing.
 */
using UnityEngine;

[System.Serializable]
public class Score_Trigger :  MonoBehaviour{
	public string score = "M";
	
	public void Start (){
	
	}
	
	public void OnTriggerEnter(Collider other) {
		 
		if(other.transform.tag == "Player" && score == "M") {
			other.SendMessage("ScoreM", SendMessageOptions.DontRequireReceiver);
			Destroy(this.gameObject);
		}
		
		if(other.transform.tag == "Player" && score == "G") {
			other.SendMessage("ScoreG", SendMessageOptions.DontRequireReceiver);
			Destroy(this.gameObject);
		}		
	}	
}
