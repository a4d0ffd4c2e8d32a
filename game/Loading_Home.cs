/*
 * Waits four seconds after the scene starts, then loads the MainMenu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Loading_Home : MonoBehaviour
{
	public System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(4);
		Application.LoadLevel("MainMenu");
	}
}
