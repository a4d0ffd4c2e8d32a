/*
 * When this object starts, it unlocks the location numbered by location by setting its Controller
 * field to 1 and saving it to PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class location_UnLock : MonoBehaviour
{
	public int location;

	public location_UnLock()
	{
		location = 2;
	}

	public void Start()
	{
		// The default of 2 unlocks Location02, and numbers outside 2 to 4 change nothing.
		if (location == 2)
		{
			Controller.location02 = 1;
			PlayerPrefs.SetInt("Location02", Controller.location02);
		}
		if (location == 3)
		{
			Controller.location03 = 1;
			PlayerPrefs.SetInt("Location03", Controller.location03);
		}
		if (location == 4)
		{
			Controller.location04 = 1;
			PlayerPrefs.SetInt("Location04", Controller.location04);
		}
	}
}
