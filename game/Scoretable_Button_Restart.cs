/*
 * Spawns a new copy of the loading prefab each time Button is invoked.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour {
	public GameObject loading;
	
	public  void Button (){
		Instantiate(loading);
	}
}
