using UnityEngine;

[System.Serializable]
public class Orange : MonoBehaviour
{
	public void Update()
	{
		// Holding the press fires this every frame, so the sound restarts while held.
		if (Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition))
		{ audio.Play(); Controller.color = "Orange"; }
	}

}
