/// <summary>
/// Spins the object around the axis named in angle ("X", "Y" or "Z") at rotationSpeed degrees per
/// second.
/// </summary>
[System.Serializable]
public class RotateObjects : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The value must match case exactly. Any other value means no rotation.
    /// </summary>
    public string angle;
    public int rotationSpeed;
    public RotateObjects() : base()
    {
        this.rotationSpeed = 160;
    }

    public virtual void Update()
    {
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.angle, "X"))
        {
            // At the default 160 deg/s and 60 fps this adds about 2.67 degrees per frame. Unity
            // wraps the Euler values.
            float x = this.transform.eulerAngles.x + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 _ = this.transform.eulerAngles; float temp_0; _.x = temp_0 = x;
            UnityEngine.Vector3 __ = this.transform.eulerAngles = _;
        }
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.angle, "Y"))
        {
            float y = this.transform.eulerAngles.y + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 _ = this.transform.eulerAngles; float temp_0; _.y = temp_0 = y;
            UnityEngine.Vector3 __ = this.transform.eulerAngles = _;
        }
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(this.angle, "Z"))
        {
            float z = this.transform.eulerAngles.z + this.rotationSpeed * UnityEngine.Time.deltaTime;
            UnityEngine.Vector3 _ = this.transform.eulerAngles; float temp_0; _.z = temp_0 = z;
            UnityEngine.Vector3 __ = this.transform.eulerAngles = _;
        }
    }

    public virtual void Main()
    {
    }
}
