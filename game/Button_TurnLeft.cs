/*
 * Drives the shared Player.turnLeft flag from either the left arrow key or on-screen button
 * events. The flag stays true until a key release or ButtonUp clears it.
 */
using UnityEngine;

[System.Serializable]
public class Button_TurnLeft : MonoBehaviour 
{
	public GameObject player;
	public GameObject skidEmitter;
	
	public void Start()
	{
		player = GameObject.Find("Player");
		skidEmitter = GameObject.Find("Skid_Emitter_Left");
	}
	
	public void Update()
	{		
		if(Input.GetKey ("left")){ Player.turnLeft = true; } 
		if(Input.GetKeyUp ("left")){ Player.turnLeft = false; }
		
	}
	
	public void ButtonDown()
	{
		Player.turnLeft = true;
	}
	
	public void ButtonUp()
	{
		Player.turnLeft = false;
	}
}
