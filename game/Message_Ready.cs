/*
 * Two seconds after starting, spawns the message_Go prefab and then removes its own object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_Ready : MonoBehaviour
{

	public GameObject message_Go;

	public IEnumerator Start()
	{

		yield return new WaitForSeconds (2);

		Instantiate (message_Go);
		Destroy (gameObject);
	}

}
