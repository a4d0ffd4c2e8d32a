using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Home : MonoBehaviour {
	public GameObject Loading; 
		
	public  void Update(){
		if(Input.GetMouseButtonUp(0))
		{
				// Only a mouse release over this GUITexture's screen area counts as a press.
				if(guiTexture.HitTest(Input.mousePosition))
				{
				// Play is halted before the loading object is created.
				Controller.canPlay = false;
				Instantiate(Loading);
				}
		}
	}
	public  void OnMouseDown(){
		Controller.canPlay = false;
			Instantiate(Loading);
		// The release that follows this press must not load a second time.
		enabled = false;
	}
}
