/*
 * Slides the object toward negative z at a steady 10 units per second.
 */
using UnityEngine;

[System.Serializable]
public class SkidMark : MonoBehaviour {
	public void Start () {
	
	}
	
	public void Update () {
		Vector3 position = transform.position;
		position.z = transform.position.z - 10 * Time.deltaTime;
		transform.position = position;
		
	}
}
