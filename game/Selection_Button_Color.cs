/*
 * Button copies this component's color name into the shared Controller.color, unless
 * Controller.showingQuestion is true.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Color : MonoBehaviour
{
	public string color;

	public Selection_Button_Color()
	{
		color = "Blue";
	}

	public virtual void Button()
	{
		if (!Controller.showingQuestion)
		{
			// Only the eight listed names are copied, and they are compared case-sensitively; any
			// other value leaves Controller.color unchanged.
			if (color == "Black")
			{
				Controller.color = "Black";
			}
			if (color == "Blue")
			{
				Controller.color = "Blue";
			}
			if (color == "Green")
			{
				Controller.color = "Green";
			}
			if (color == "Orange")
			{
				Controller.color = "Orange";
			}
			if (color == "Purple")
			{
				Controller.color = "Purple";
			}
			if (color == "Red")
			{
				Controller.color = "Red";
			}
			if (color == "Silver")
			{
				Controller.color = "Silver";
			}
			if (color == "Yellow")
			{
				Controller.color = "Yellow";
			}
		}
	}

	public virtual void Main()
	{
	}
}
