/*
 * Sets the shared Controller.gpgsLogged flag to true when this object starts.
 */
using System;
using UnityEngine;

[Serializable]
public class GPGS_LoggedIn : MonoBehaviour
{
	public void Start()
	{
		Controller.gpgsLogged = true;
	}
}
