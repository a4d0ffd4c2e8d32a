// Stand-in for the Google Play in-app billing plugin: no store is reached. It keeps the sku asked
// for and answers unpaid, so nothing unlocks.
using System.Collections.Generic;
using UnityEngine;

public class GoogleIAB
{
	internal static GoogleIAB instance;
	public readonly List<string> asked = new List<string>();

	public static GoogleIAB Instance() { return instance ?? (instance = new GoogleIAB()); }

	public void Purchase(string sku)
	{
		asked.Add(sku);
		Debug.Log("GoogleIAB.Purchase " + sku + ": not paid");
	}
}
