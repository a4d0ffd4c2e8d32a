/*
 * On a SkidMark message, spawns the skidMark prefab at this emitter's position and parents it to
 * the emitter. The world position is set first, and parenting keeps it.
 */
using UnityEngine;

[System.Serializable]
public class SkidEmitter : MonoBehaviour
{
	public GameObject skidMark;
	
	public void SkidMark()
	{
		GameObject skid = Instantiate(skidMark) as GameObject;
		skid.transform.position = transform.position;
		skid.transform.parent = transform;
	}
}
