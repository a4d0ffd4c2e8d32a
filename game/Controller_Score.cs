/*
 * Each frame, writes the shared Controller.score into this object's GUI text, unformatted.
 */
using UnityEngine;
//Controller_Score
//Displays the score.
[System.Serializable]
public class Controller_Score : MonoBehaviour {
    public void Start() {
        
    }    
    public void Update()        { 
        
        guiText.text  = Controller.score.ToString();
    }
    public void Main() {
        
    }
}
