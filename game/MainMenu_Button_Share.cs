/*
 * Declares a MonoBehaviour whose only member, Main, has an empty body.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Share : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
