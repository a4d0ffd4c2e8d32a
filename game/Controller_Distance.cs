using UnityEngine;
//Controller_Distance
//Determines the total distance covered during the course of game play.
[System.Serializable]
public class Controller_Distance : MonoBehaviour {
    public void Start() {
        
    }    
    public void Update()        { 

        if(Controller.canPlay == true && Controller.crashed == false) {
            // Speed times frame time keeps the distance independent of frame rate; for example, 20
            // per second over 0.5 seconds adds 10.
            Controller.distance += (Controller.player_speed * Time.deltaTime);
        
        }
        // F0 rounds to whole units for the label.
        guiText.text  = Controller.distance.ToString("F0") + "m";
        
    }
    public void Main() {
        
    }
}
