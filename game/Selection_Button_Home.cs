/*
 * On a left-button release over this object's GUI texture, or a press on its collider, plays the
 * attached audio and loads the MainMenu scene.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Home : MonoBehaviour {
	public  void Update(){
		if(Input.GetMouseButtonUp(0))
		{
			if(guiTexture.HitTest(Input.mousePosition))
			{
				audio.Play();
				Application.LoadLevel("MainMenu");
			}
		}
	}

	public void OnMouseDown(){
			audio.Play();
			Application.LoadLevel("MainMenu");
	}

}
