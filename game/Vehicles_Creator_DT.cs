using System.Collections;
using UnityEngine;


//FOR CUSTOM VEHICLE CREATOR SELECTION ADD THIS SCRIPTS TO YOUR MAIN OBJECT AND NECESSARLY IN THE POSITION
//THIS OBJECT WORKS BY CALLING A NEW IN EACH END OPERATION AND NOT BY FRAMES AS WE CAN SEE IN VEHICLE_CREATOR.CS --> It prints multiple cars from the same position in the DTs

public class Vehicles_Creator_DT : MonoBehaviour
{
    public GameObject[] vehicles;
    public int vehiclesQTY = 1;

    /// <summary>
    /// Spawns one vehicle, once, 0.1 seconds after start, at this object's x and z, keeping the
    /// prefab's y.
    /// </summary>
    IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		
		GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0, vehiclesQTY)]);
		clone.transform.position = new Vector3(transform.position.x, clone.transform.position.y, transform.position.z);
	}
}
