/*
 * Keeps this spawner a fixed distance ahead of the player on z and moves its x among four lane
 * values every 0.2 seconds. After a random delay, it spawns a random prefab at its current
 * position, then keeps spawning at random intervals between intervalA and intervalB.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Object_Creator :  MonoBehaviour{
	
	public GameObject player;
	
	public float distance = 10.0f;
	
	public float position01 = 1.0f;
	public float position02 = 1.0f;
	public float position03 = 1.0f;
	public float position04 = 1.0f;	
	
	public GameObject[] @object;
	
	public int objectQTY = 1;

	public float intervalA = 4.0f;
	public float intervalB = 8.0f;
	
	public IEnumerator Start (){
			
		// The player is looked up before the first yield, so Update can already use it on the
		// first frame.
		player = GameObject.Find("Player");
		StartCoroutine(PositionX());
		// Create also waits a random interval before its first spawn, so the first object appears
		// only after two random delays.
		yield return new WaitForSeconds (Random.Range(intervalA, intervalB));
		StartCoroutine(Create());
	}
	
	//-------------------------------------------------------
	
	public void Update (){
		Vector3 position = transform.position;
		position.z = player.transform.position.z + distance;
		transform.position = position;
	}
	
	//-------------------------------------------------------
	
	public IEnumerator Create (){
		while(true){
				
			yield return new WaitForSeconds (Random.Range(intervalA, intervalB));
	
			// The integer Random.Range excludes its maximum, so objectQTY 3 picks index 0, 1 or 2.
			// objectQTY must not exceed the array length.
			GameObject clone = (GameObject)Instantiate(@object[Random.Range(0, objectQTY)]);
			
			// The clone keeps its prefab's y and takes both x and z from the spawner.
			Vector3 position = clone.transform.position;
			position.x = transform.position.x;
			clone.transform.position = position;
			position = clone.transform.position;
			position.z = transform.position.z;	
			clone.transform.position = position;
		}
	}	
	
	//-------------------------------------------------------
	
	public IEnumerator PositionX (){
		while(true){
			yield return new WaitForSeconds (0.2f);
			
			// The integer range excludes 5, so each of the four lane positions comes up equally
			// often.
			var positionX = Random.Range(1, 5);
			Vector3 position;
			
			if (positionX == 1){
				position = transform.position;
				position.x = position01;
				transform.position = position;
			}
			
			if (positionX == 2){
				position = transform.position;
				position.x = position02;
				transform.position = position;
			}
			
			if (positionX == 3){
				position = transform.position;
				position.x = position03;
				transform.position = position;
			}	
			
			if (positionX == 4){
				position = transform.position;
				position.x = position04;
				transform.position = position;
			}			
		}
	}	
	
}
