using UnityEngine;
//ChartBoost_Prize
//Adds 4000 to the total score of the game.
[System.Serializable]
public class ChartBoost_Prize : MonoBehaviour {
    public void Start() {
        // Runs once per instance on its first frame, so every instance that starts adds another
        // 4000.
        Controller.totalAmount += 4000;
        
    }
    public void Main() {
        
    }
}
