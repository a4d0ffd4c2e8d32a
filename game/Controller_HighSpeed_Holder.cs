/// <summary>
/// Slides this object along x at 4 units per second, driven by Controller.player_speed. At 40 or
/// below it moves left until x is no longer above -0.4. Above 40 it moves right and is held at 0.5.
/// </summary>
[System.Serializable]
public class Controller_HighSpeed_Holder : UnityEngine.MonoBehaviour
{
    public Controller_HighSpeed_Holder() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Controller.player_speed <= 40)
        {
            if (this.transform.position.x > -0.4f)
            {
                // The left limit only stops further steps and does not clamp: from x = -0.3, a 0.1
                // s frame subtracts 0.4 and lands at -0.7.
                float x = this.transform.position.x - 4 * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 position = this.transform.position; position.x = x;
                this.transform.position = position;
            }
        }
        else
        {
            if (this.transform.position.x < 0.5f)
            {
                float x = this.transform.position.x + 4 * UnityEngine.Time.deltaTime;
                UnityEngine.Vector3 position = this.transform.position; position.x = x;
                this.transform.position = position;
            }
            // Pulls any overshoot from the step above back to exactly 0.5.
            if (this.transform.position.x > 0.5f)
            {
                float x = 0.5f;
                UnityEngine.Vector3 position = this.transform.position; position.x = x;
                this.transform.position = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}
