/*
 * Each frame tints this object's material from the colour name in Controller.color, which the
 * colour buttons set.
 */
using UnityEngine;

[System.Serializable]
public class Car_Color_Update : MonoBehaviour
{
	public void Update()
	{		
		// Matching is exact and case-sensitive, and alpha is always 255. A name not listed here
		// leaves the material's current colour unchanged.
		if(Controller.color == "Black") 
		{renderer.material.color = new Color32(0,0,0,255);}
		
		if(Controller.color == "Orange") 
		{renderer.material.color = new Color32(167,46,0,255);} 
		
		if(Controller.color == "Silver") 
		{renderer.material.color = new Color32(110,110,110,255);} 
		
		if(Controller.color == "Purple") 
		{renderer.material.color = new Color32(51,3,70,255);} 
		
		if(Controller.color == "Red") 
		{renderer.material.color = new Color32(131,0,0,255);} 
		
		if(Controller.color == "Yellow") 
		{renderer.material.color = new Color32(131,107,0,255);} 

		if(Controller.color == "Blue") 
		{renderer.material.color = new Color32(6,32,76,255);} 

		if(Controller.color == "Green") 
		{renderer.material.color = new Color32(106,139,0,255);} 

	}
}
