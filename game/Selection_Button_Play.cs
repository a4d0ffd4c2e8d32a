/*
 * Button switches to the scene named Location through Application.LoadLevel.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Play : MonoBehaviour
{
	public virtual void Button()
	{
		Application.LoadLevel("Location");
	}

	public virtual void Main()
	{
	}
}
