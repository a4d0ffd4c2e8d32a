/*
 * Each frame, shows the shared Controller.overtakes count as GUI text with an "m" suffix appended.
 */
using UnityEngine;
//ScoreTable_Info_Overtakes
//Controls the overtake score.
[System.Serializable]
public class ScoreTable_Info_Overtakes : MonoBehaviour {
    public void Start() {
        
    }    
    public void Update()        { 
        guiText.text = Controller.overtakes.ToString() + "m";
    }
    public void Main() {
        
    }
}
