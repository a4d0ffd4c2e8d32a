/*
 * Each frame, shows Controller.totalAmount in this GUI text, rounded to zero decimals.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Info_totalAmount : MonoBehaviour {
	
	public void Start(){
	
	}
	public void Update()
	{
		guiText.text = Controller.totalAmount.ToString("F0");
		
	}
}
