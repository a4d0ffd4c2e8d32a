/*
 * On the Button message, opens the more-apps ad unless a question dialog is showing.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_MoreGames : MonoBehaviour
{
	public void Button()
	{
		if(!Controller.showingQuestion)
		ChartboostAd.Instance().ShowMoreAppsAd();
	}

}
