/*
 * Destroys any existing object named Location, then takes that name itself.
 */
using UnityEngine;

[System.Serializable]
public class Location_Selection : MonoBehaviour
{
	public void Start()
	{
		Destroy(GameObject.Find("Location"));
		transform.name = "Location";

	}
}
