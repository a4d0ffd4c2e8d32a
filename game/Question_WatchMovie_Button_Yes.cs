/*
 * Accepting adds one to Controller.freeCoins, spawns the ads and reward prefabs, clears the
 * question flag and destroys the parent dialog object.
 */
using UnityEngine;

[System.Serializable]
public class Question_WatchMovie_Button_Yes : MonoBehaviour
{
	public GameObject unityAds;
	public GameObject reward;

	public void Button()
	{
		Controller.freeCoins += 1;
		Instantiate(unityAds);
		Instantiate(reward);
		Controller.showingQuestion = false;
		
		Destroy(transform.parent.gameObject);
	}
}
