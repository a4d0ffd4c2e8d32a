/*
 * Waits one second after start, then asks the GoogleGPGS instance to log in.
 */
using System;
using UnityEngine;

[Serializable]
public class GPGS_Login : MonoBehaviour
{
	public System.Collections.IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		GoogleGPGS.Instance().Login();
	}
}
