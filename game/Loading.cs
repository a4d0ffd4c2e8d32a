using UnityEngine;
using System.Collections;
//Loading
//Screen to appear before each level.
//Also, shows ads and checks the current location to determine which level to load.
[System.Serializable]
public class Loading : MonoBehaviour {
    public GameObject showAds;
    public System.Collections.IEnumerator Start() {
        // The ad object is created before the wait so it shows during the loading screen.
        Instantiate(showAds);
        // Holds this screen four seconds before loading.
        yield return new WaitForSeconds(4);
        // Only locations 1 to 4 load a level; any other value leaves this screen open.
        if(Controller.location == 1) {
            Application.LoadLevel("Location_01");    
        }     
        if(Controller.location == 2) {
            Application.LoadLevel("Location_02");    
        }
        if(Controller.location == 3) {
            Application.LoadLevel("Location_03");    
        }
        if(Controller.location == 4) {
            Application.LoadLevel("Location_04");    
        }
    }
    public void Main() {
        
    }
}
