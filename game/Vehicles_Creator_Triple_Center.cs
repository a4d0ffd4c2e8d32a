using UnityEngine;

//FOR CUSTOM VEHICLE CREATOR SELECTION ADD THIS SCRIPTS TO YOUR MAIN OBJECT AND NECESSARLY IN THE POSITION
//THIS SCRIPT IS FOR ROAD WITH CENTER ROAD (TWO WAY , 3 LANES) - EXAMPLE SCENES:  LEVEL_2 , LEVEL_4

public class Vehicles_Creator_Triple_Center : MonoBehaviour
{

    public float position01 = 1, position02 = 1;

    void Start()
    {
        // 1 or 2, since the max is excluded; x is set once at start, y and z kept.
        int positionX = Random.Range(1, 3);
        if (positionX == 1)
        {
            Vector3 position = transform.position;
            position.x = position01;
            transform.position = position;
        }

        if (positionX == 2)
        {
            Vector3 position = transform.position;
            position.x = position02;
            transform.position = position;
        }
    }
}
