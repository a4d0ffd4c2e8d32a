/*
 * Keeps this spawner a fixed distance ahead of the "Player" object along z, moves it every 0.2
 * seconds to one of four set x positions, and spawns a random vehicle there whenever a
 * speed-driven counter reaches 2000.
 */
using System.Collections;
using UnityEngine;

//FOR CUSTOM VEHICLE CREATOR SELECTION ADD THIS SCRIPTS TO YOUR MAIN OBJECT AND NECESSARLY IN THE POSITION

public class Vehicles_Creator : MonoBehaviour
{

    public GameObject player;
    public float distance = 10, position01 = 1, position02 = 1, position03 = 1, position04 = 1;
    public GameObject[] vehicles;
    public int vehiclesQTY = 1;
    public float createCount = 0;

    void Start()
    { 
        // An object named "Player" must exist at start, since Update reads its transform every
        // frame.
        player = GameObject.Find("Player");

        //Coroutines
        StartCoroutine(PositionX());
    }

    void Update()
    {
        transform.position = new Vector3(transform.position.x, transform.position.y, player.transform.position.z + distance);

        // At speedStatic 10 and deltaTime 0.02 the counter gains 10 per frame, so a spawn comes
        // every 200 frames; zero speed never spawns.
        createCount += Player.speedStatic * Time.deltaTime * 50;

        if (createCount >= 2000)
        {
            createCount = 0;
            // The counter resets even when Create skips spawning because canPlay is false.
            Create();
        }
    }

    public void Create()
    {
        if (Controller.canPlay == true)
        {
            // The integer Random.Range excludes its upper bound, so vehiclesQTY must not exceed
            // the array length.
            GameObject clone = (GameObject)Instantiate(vehicles[Random.Range(0, vehiclesQTY)]);
            clone.transform.position = new Vector3(transform.position.x, clone.transform.position.y, transform.position.z);
        }
    }

    public IEnumerator PositionX()
    {
        while (true)
        {
            //WAIT
            yield return new WaitForSeconds(0.2f);

            //POSITION
            int positionX = Random.Range(1, 5);

            // The positionX roll gives 1 to 4, so exactly one branch runs.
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

            if (positionX == 4)
            {
                Vector3 position = transform.position;
                position.x = position04;
                transform.position = position;
            }

        }
    }
}
