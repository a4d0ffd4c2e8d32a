/*
 * Start runs as a coroutine, so this object removes itself two seconds after it appears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Message_Go : MonoBehaviour 
{
	public GameObject message_Go;

	public IEnumerator Start()
	{
		yield return new WaitForSeconds (2);

		Destroy(gameObject);
	}
}
