using UnityEngine;

[System.Serializable]
public class Black : MonoBehaviour
{

	public void Update()
	{
		// A press over the texture plays the sound once and picks the colour.
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{ audio.Play(); Controller.color = "Black"; }
	}
	
}
