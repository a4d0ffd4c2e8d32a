using System;
using UnityEngine;

[Serializable]
public class GPGS_LogOut : MonoBehaviour
{
	public System.Collections.IEnumerator Start()
	{
		// Waits one second before calling Logout on the GoogleGPGS instance.
		yield return new WaitForSeconds(1);
		GoogleGPGS.Instance().Logout();
	}
}
