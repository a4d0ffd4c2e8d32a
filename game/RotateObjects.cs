/// <summary>
/// Spins this object about one Euler axis at rotationSpeed degrees per second. The axis is chosen
/// by the string angle: "X", "Y" or "Z". Any other value, including null, leaves the object still.
/// </summary>
[System.Serializable]
public class RotateObjects : UnityEngine.MonoBehaviour
{
    public string angle;
    public int rotationSpeed;
    public RotateObjects() : base()
    {
        // At 160 degrees per second, one full turn takes 2.25 seconds.
        this.rotationSpeed = 160;
    }

    public virtual void Update()
    {
        if (this.angle == "X")
        {
            // The step scales with deltaTime, so at 60 frames per second each frame adds about
            // 2.67 degrees.
            float x = this.transform.eulerAngles.x + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 angles = this.transform.eulerAngles; angles.x = x;
            this.transform.eulerAngles = angles;
        }
        if (this.angle == "Y")
        {
            float y = this.transform.eulerAngles.y + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 angles = this.transform.eulerAngles; angles.y = y;
            this.transform.eulerAngles = angles;
        }
        if (this.angle == "Z")
        {
            float z = this.transform.eulerAngles.z + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 angles = this.transform.eulerAngles; angles.z = z;
            this.transform.eulerAngles = angles;
        }
    }

    public virtual void Main()
    {
    }
}
