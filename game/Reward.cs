/*
 * Two seconds after it is spawned, plays its sound and adds 2000 to Controller.totalAmount, once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reward : MonoBehaviour
{
	public IEnumerator Start()
	{
		yield return new WaitForSeconds (2);
		
		audio.Play();
		Controller.totalAmount += 2000;
	}
	
}
