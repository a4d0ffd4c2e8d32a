using UnityEngine;

//FOR CUSTOM VEHICLE CREATOR SELECTION ADD THIS SCRIPTS TO YOUR MAIN OBJECT AND NECESSARLY IN THE POSITION
//THIS SCRIPT IS FOR ROAD WITH CENTER ROAD (TWO WAY , 3 LANES) - EXAMPLE SCENES:  LEVEL_2 , LEVEL_4

public class Vehicles_Creator_Double_Center : MonoBehaviour
{

    /// <summary>
    /// All default to 1; until set, every pick gives x 1.
    /// </summary>
    public float position01 = 1, position02 = 1 , position03 = 1;

    void Start()
	{
		// 1 to 3, since the max is excluded; only x changes, once at start.
		int positionX = Random.Range(1, 4);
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
            if (positionX == 3)
			{
				Vector3 position = transform.position;
				position.x = position03;
				transform.position = position;
			}
	}
}
