/*
 * When this object starts, it unlocks the car numbered by car in Controller and saves a 1 under
 * that car's PlayerPrefs key.
 */
using System;
using UnityEngine;

[Serializable]
public class car_UnLock : MonoBehaviour
{
	public int car;

	public car_UnLock()
	{
		car = 2;
	}

	public void Start()
	{
		// Values other than 2, 3 or 4 unlock nothing.
		if (car == 2)
		{
			Controller.player02 = 1;
			PlayerPrefs.SetInt("Player02", Controller.player02);
		}
		if (car == 3)
		{
			Controller.player03 = 1;
			PlayerPrefs.SetInt("Player03", Controller.player03);
		}
		if (car == 4)
		{
			Controller.player04 = 1;
			PlayerPrefs.SetInt("Player04", Controller.player04);
		}
	}
}
