using UnityEngine;

//FOR CUSTOM VEHICLE ADD THIS SCRIPTS TO YOUR MAIN OBJECT AND NECESSARLY IN THE POSITION, THIS SCRIPT ALREADY DONT HAVE REFERENCE ABOUT THAT.

public class Vehicles : MonoBehaviour
{

    public float speed = 20;
    public int way = 1;

    void Start()
    {
        // At or left of the division drives toward -z (way 2); right of it drives toward +z.
        if (transform.position.x <= Controller.roadDivision)
            way = 2;
        else
            way = 1;
        // 6 or 7 units per second.
        speed = Random.Range(6, 8);

    }

    void Update()
    {
        if (Controller.canPlay == true)
        {
            if (way == 1)
            {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + speed * Time.deltaTime);
            }
            else
            {
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - speed * Time.deltaTime);
                transform.eulerAngles = new Vector3(transform.eulerAngles.x, 180, transform.eulerAngles.z);
            }
        }
    }

    public void Crash()
    {
        speed = 0;
    }
   
}
