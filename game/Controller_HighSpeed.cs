/*
 * Adds up the distance covered at speeds above 40 until a crash, and shows it each frame.
 */
using UnityEngine;
//Controller_HighSpeed
//Determines the high speed.
[System.Serializable]
public class Controller_HighSpeed : MonoBehaviour {
    public void Start() {
        
    }    
    public void Update()        { 
        if(Controller.crashed == false) {
        if(Controller.player_speed > 40) {
            // For example, speed 50 over a 0.02 s frame adds 1.
            Controller.highSpeed += (Controller.player_speed * Time.deltaTime);
        }
        
        }
        
        guiText.text  = Controller.highSpeed.ToString("F0");
    }
    public void Main() {
        
    }
}
