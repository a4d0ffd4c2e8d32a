/*
 * Tilts the car to show steering and braking. While a turn flag is set, yaw and roll grow every
 * frame until rotateAngle reaches plus or minus rotateAngleMax. With neither flag set, the car
 * turns back toward zero at the same rates. Braking pitches the car around x up to the same limit,
 * and it pitches back once braking stops.
 */
using UnityEngine;

[System.Serializable]
public class Player_Rotation :  MonoBehaviour{
	public int rotationSpeedY = 40;
	public int rotationSpeedZ = 40;
	
	public float rotateAngle = 0;
	public float rotateAngleMax = 3;
	
	public float brakingAngle = 0;
	
	public void Update (){
		
		Vector3 angles;

		if (Player.turnRight == true){
			if (rotateAngle < rotateAngleMax){
				angles = transform.eulerAngles;
				angles.z = transform.eulerAngles.z + rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				angles = transform.eulerAngles;
				angles.y = transform.eulerAngles.y + rotationSpeedY * Time.deltaTime;
				transform.eulerAngles = angles;
				// Only yaw is tracked, in degrees. Roll uses rotationSpeedZ, so the two stay in
				// step only while both speeds are equal, as in the defaults. With 40 per second
				// and a limit of 3, the turn stops after about 0.075 seconds, and the last step
				// can pass 3.
				rotateAngle = rotateAngle + rotationSpeedY * Time.deltaTime;
			}
		}
		
		if (Player.turnLeft == true){
			if (rotateAngle > -rotateAngleMax){
				angles = transform.eulerAngles;
				angles.z = transform.eulerAngles.z - rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				angles = transform.eulerAngles;
				angles.y = transform.eulerAngles.y - rotationSpeedY * Time.deltaTime;
				transform.eulerAngles = angles;
				rotateAngle = rotateAngle - rotationSpeedY * Time.deltaTime;
			}
		}
		
		// If both flags are set, the two turning branches above each run and largely cancel out,
		// and this block is skipped.
		if (Player.turnRight == false && Player.turnLeft == false){
			if (rotateAngle < 0){
				angles = transform.eulerAngles;
				angles.z = transform.eulerAngles.z + rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				angles = transform.eulerAngles;
				angles.y = transform.eulerAngles.y + rotationSpeedY * Time.deltaTime;
				transform.eulerAngles = angles;
				rotateAngle = rotateAngle + rotationSpeedY * Time.deltaTime;
			}
			
			if (rotateAngle > 0){
				angles = transform.eulerAngles;
				angles.z = transform.eulerAngles.z - rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				angles = transform.eulerAngles;
				angles.y = transform.eulerAngles.y - rotationSpeedY * Time.deltaTime;
				transform.eulerAngles = angles;
				rotateAngle = rotateAngle - rotationSpeedY * Time.deltaTime;
			}
		}		
		
		if (Player.braking == true){
			// brakingAngle grows at rotationSpeedY while the pitch changes at rotationSpeedZ, and
			// it is limited by the same rotateAngleMax as turning.
			if (brakingAngle  < rotateAngleMax){
				angles = transform.eulerAngles;
				angles.x = transform.eulerAngles.x + rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				brakingAngle = brakingAngle + rotationSpeedY * Time.deltaTime;
			}			
		}
		
		if (Player.braking == false){
			if (brakingAngle  > 0){
				angles = transform.eulerAngles;
				angles.x = transform.eulerAngles.x - rotationSpeedZ * Time.deltaTime;
				transform.eulerAngles = angles;
				brakingAngle = brakingAngle - rotationSpeedY * Time.deltaTime;
			}			
		}		
	}
	
	//----------------------------------------------------
}
