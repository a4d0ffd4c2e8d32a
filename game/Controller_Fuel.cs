/*
 * Runs a fuel gauge: a shared static value is reset to 0.5 on Start, rises 0.002 per second and is
 * copied into this object's x position. Once it passes 0.668, play stops and the score table
 * appears two seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Controller_Fuel :  MonoBehaviour{
	
	[System.NonSerialized]
	static public float fuel = 0.9364f;
	public GameObject messageNoFuel;
	public GameObject scoreTable;
	
	public void Start (){
		fuel = 0.5f;
	}
	
	//----------------------------------------------------
	
	public void Update (){	
		
		if (fuel < 0.5f){
			fuel = 0.5f;
		}
		
		//Final Fuel
		if (fuel > 0.668f){
			// Starting at 0.5, the rise alone passes 0.668 after 84 seconds. The canPlay check
			// makes this stop happen only once.
			if (Controller.canPlay == true){
				Controller.canPlay = false;
				Controller.fuel = false;
				Instantiate(messageNoFuel);
				StartCoroutine(ScoreTable());
			}	
		}
		
		fuel += 0.002f * Time.deltaTime;	
		
		Vector3 position = transform.position;
		position.x = fuel;
		transform.position = position;
					
	}

   public IEnumerator ScoreTable (){
		yield return new WaitForSeconds (2);
		Instantiate(scoreTable);
	}
	
	//----------------------------------------------------
}
