/*
 * Removes itself once Controller.freeCoins reaches 6; when pressed, it spawns question_WatchMovie
 * and removes itself.
 */
using UnityEngine;

[System.Serializable]
public class Button_FreeCoins : MonoBehaviour
{
	public GameObject question_WatchMovie;

	public void Update()
	{
		if(Controller.freeCoins>=6)
			Destroy(gameObject);
	}

	public void Button()
	{		
		Instantiate(question_WatchMovie);
		Destroy(gameObject);
	}
}
