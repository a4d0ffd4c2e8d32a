using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Play : MonoBehaviour
{
	public virtual void Button()
	{
		// Ignored while a question dialog is open, as the other main-menu buttons are.
		if(!Controller.showingQuestion)
			Application.LoadLevel("Selection");
	}

	public virtual void Main()
	{
	}
}
