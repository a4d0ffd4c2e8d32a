/*
 * Sets the shared Controller.gpgsLogged flag to false when this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class GPGS_LoggedOut : MonoBehaviour
{
	public void Start()
	{
		Controller.gpgsLogged = false;
	}
}
