/*
 * Drives the player car. Static turn and brake flags steer and slow it, speed ramps toward a
 * maxSpeed that keeps growing, and the engine pitch follows speed. All movement stops once
 * Controller.crashed is set. Trigger scripts call the remaining methods by name through
 * SendMessage; these change Controller's shared score counters, play sounds and spawn message
 * objects.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player :  MonoBehaviour{
	[System.NonSerialized]
	static public bool turnRight;
	[System.NonSerialized]
	static public bool turnLeft;
	[System.NonSerialized]
	static public bool braking;

	public float speed = 0.0f;
	[System.NonSerialized]
	static public float speedStatic;
	public float maxSpeed = 20.0f;

	public AudioClip crashAudio;
	public AudioClip surpassAudio;
	public AudioClip powerUpAudio;
	
	public GameObject crashEffect;
	
	public GameObject messageScoreS;
	public GameObject messageScoreM;
	public GameObject messageScoreL;
	public GameObject messageFuel;
	
	public GameObject scoreTable;
	
	public GameObject fuel;
	
	public void Update (){	
		
		// Copied every frame so other code can read the current speed without a reference to this
		// object.
		speedStatic = speed;

		if (speed < 42){
			// Pitch is speed/20, so 20 gives 1.0 and 40 gives 2.0; from 42 upward it is held at
			// 2.2.
			GetComponent<AudioSource>().pitch = speed/20;
		}
		else{
			GetComponent<AudioSource>().pitch = 2.2f;
		}
		
		if (Controller.crashed == false){
			
			// Speed grows 10 per second up to the cap, while the cap itself grows 0.4 per second,
			// so from 20 it reaches 40 after 50 seconds.
			if (speed < maxSpeed){
				speed += 10 * Time.deltaTime;		
			}
			Controller.player_speed = speed;
			maxSpeed += 0.4f * Time.deltaTime;		
			
			Vector3 position = transform.position;
			position.z = transform.position.z + speed * Time.deltaTime;
			transform.position = position;
						
			if (turnRight == true){
				// The bounds -3.587 and 3.679 are checked before each step, so one frame's
				// 10-per-second step can take the car slightly past them.
				if (transform.position.x < 3.679f){
					position = transform.position;
					position.x = transform.position.x + 10 * Time.deltaTime;
					transform.position = position;
				}
			}
			
			if (turnLeft == true){
				if(transform.position.x > -3.587f){				
					position = transform.position;
					position.x = transform.position.x- 10 * Time.deltaTime;
					transform.position = position;
				}
			}
			
			// Braking removes 60 per second and running out of fuel removes 20 per second; when
			// both apply in the same frame, both amounts are taken off.
			if (braking == true){
				if (speed > 0){
					speed = speed - 60* Time.deltaTime;
				}
			}	

			if (Controller.fuel == false){
				if (speed > 0){
					speed = speed - 20* Time.deltaTime;
				}
			}			
		}	
			
	}
			
	//====================================================
			
	public IEnumerator Crash (){
		
		// The canPlay check lets a crash run only once. It also means no crash happens after the
		// fuel gauge has already ended play.
		if (Controller.canPlay == true){
			GetComponent<AudioSource>().Stop();
			GetComponent<AudioSource>().PlayOneShot(crashAudio);
			Controller.canPlay = false;
			Controller.crashed = true;
			Explosion();
			yield return new WaitForSeconds (2);
			Instantiate(scoreTable);

		}

	}
	
	//====================================================
	
	public void Overtake (){
		// Each overtake adds 100 to overtakes, and ScoreS adds another 100 to score.
		Controller.overtakes += 100;
		GetComponent<AudioSource>().PlayOneShot(surpassAudio);		
		ScoreS();
	}
	
	//====================================================
	
	public void ScoreS (){
		Controller.score += 100;
		Instantiate(messageScoreS);
	}
	
	//====================================================
	
	public void ScoreM (){
		// Each coin pickup counts one coin: ScoreM adds 500 to score and ScoreG adds 1000.
		Controller.coins ++;
		Controller.score += 500;
		GetComponent<AudioSource>().PlayOneShot(powerUpAudio);
		Instantiate(messageScoreM);
	}
	
	//====================================================
	
	public void ScoreG (){
		Controller.coins ++;
		Controller.score += 1000;
		GetComponent<AudioSource>().PlayOneShot(powerUpAudio);
		Instantiate(messageScoreL);
	}
	
	//====================================================
	
	public void Fuel (){
		// Passes the refill on to the assigned gauge object.
		fuel.SendMessage("Fuel", SendMessageOptions.DontRequireReceiver);
		GetComponent<AudioSource>().PlayOneShot(powerUpAudio);
		Instantiate(messageFuel);
	}
	
	//====================================================
	   
    public void Explosion (){
         // The effect is parented to the player, so it moves along with the car.
         GameObject clone = (GameObject)Instantiate(crashEffect);
         clone.transform.position = transform.position;
         clone.transform.parent = transform;
    }   
}
