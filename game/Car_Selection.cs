/*
 * On start, removes the object named "Car", takes that name, and publishes its own colour to
 * Controller.color.
 */
using UnityEngine;

[System.Serializable]
public class Car_Selection : MonoBehaviour
{
	public string color = "Green";
	
	public void Start()
	{
		Destroy(GameObject.Find("Car"));
		transform.name = "Car";
		Controller.color = color;
	}
}
