/*
 * Sometimes makes the parent vehicle change lane. Start sets way from the vehicle's x compared
 * with Controller.roadDivision. After a random delay of up to one second, the vehicle may start a
 * two-second turn in a random direction while the matching light blinks. Only way 1 vehicles
 * actually move sideways. A Vehicle-tagged collider in the trigger cancels the turn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Turning_Trigger :  MonoBehaviour{
	public bool turn = false;
	public int turnDirection = 1;
	
	public GameObject lightRight;
	public GameObject lightLeft;

	public int way = 1;
	
	public IEnumerator Start (){
		
		if (transform.position.x <= Controller.roadDivision){
			way = 2;
		}
		else{
			way = 1;
		}

		yield return new WaitForSeconds (Random.Range(0, 1f));
		
		// The integer range gives 1 to 9, and only 6 to 9 pass, a 4 in 9 chance.
		if(Random.Range(1, 10) > 5){
			turn = true;
			StartCoroutine(TurningLight());
			// The result is 1 or 2 because the maximum is excluded: 1 turns left and 2 turns
			// right.
			turnDirection = Random.Range(1, 3);
			yield return new WaitForSeconds (2);
			turn = false;
		}
	}
	
	//----------------------------------------------------
	
	public void Update (){
		
		if (turn == true && way == 1){
			Vector3 position;
			//Left
			if (turnDirection == 1){	
				// Left movement stops at Controller.turningDivision and right movement at 3.177.
				// At 1 unit per second, the two-second turn moves the vehicle at most 2 units.
				if (transform.parent.transform.position.x > Controller.turningDivision){
					position = transform.parent.transform.position;
					position.x = transform.parent.transform.position.x - 1*Time.deltaTime;
					transform.parent.transform.position = position;
				}
			}
			//Right
			if (turnDirection == 2){	
				if (transform.parent.transform.position.x < 3.177f){					
					position = transform.parent.transform.position;
					position.x = transform.parent.transform.position.x + 1*Time.deltaTime;
					transform.parent.transform.position = position;
				}
			}
		}
		
		
	}
	
	//----------------------------------------------------
	
	public void OnTriggerStay(Collider other) {
		 
		if(other.transform.tag == "Vehicle") {
			// Once cleared here, turn stays false, and the blink loop switches both lights off on
			// its next tick.
			turn = false;
		}
	}	
	
	//----------------------------------------------------
	
	public IEnumerator TurningLight (){
		
		// Runs for the object's lifetime. Every 0.2 seconds it toggles the chosen light while
		// turning, and otherwise forces both lights off.
		while(true){
			if(turn == true){
				yield return new WaitForSeconds (0.2f);
				//Left
				if(turnDirection == 1){
					if(!lightLeft.renderer.enabled){
						lightLeft.renderer.enabled = true;
					}
									
					else{
						lightLeft.renderer.enabled = false;
					}
				}
				//Right		
				else if(turnDirection == 2){
					if(!lightRight.renderer.enabled){
						lightRight.renderer.enabled = true;
					}
					
					else{
						lightRight.renderer.enabled = false;
					}
				}					
			}
			
			else{
				yield return new WaitForSeconds (0.2f);
				lightLeft.renderer.enabled = false;
				lightRight.renderer.enabled = false;
			}
		}	
	}
}
