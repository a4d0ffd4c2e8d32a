/*
 * Spawns the car prefab chosen by Controller.player (1 to 4), sets its x to the emitter's x, and
 * parents it to the emitter. Any other value spawns nothing. Each branch repeats the same steps
 * with a different prefab. The prefab keeps its own y and z.
 */
using UnityEngine;

[System.Serializable]
public class Player_Emitter :  MonoBehaviour{
	public GameObject car_01;
	public GameObject car_02;
	public GameObject car_03;
	public GameObject car_04;
	
	public void Start (){
				
		if (Controller.player == 1){
			GameObject clone = (GameObject)Instantiate(car_01);
			
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			clone.transform.position = position;
			// Setting the parent keeps the world position just assigned, so the car follows the
			// emitter from here on.
			clone.transform.parent = transform;	
		}
		
		if (Controller.player == 2){
			GameObject clone2 = (GameObject)Instantiate(car_02);
			
			Vector3 position2 = clone2.transform.position;
			position2.x = transform.position.x;
			clone2.transform.position = position2;
			clone2.transform.parent = transform;	
		}
		
		if (Controller.player == 3){
			GameObject clone3 = (GameObject)Instantiate(car_03);
			
			Vector3 position3 = clone3.transform.position;
			position3.x = transform.position.x;
			clone3.transform.position = position3;
			clone3.transform.parent = transform;	
		}		
		
		if (Controller.player == 4){
			GameObject clone4 = (GameObject)Instantiate(car_04);
			
			Vector3 position4 = clone4.transform.position;
			position4.x = transform.position.x;
			clone4.transform.position = position4;
			clone4.transform.parent = transform;	
		}			
	}
	//----------------------------------------------------
	
}
