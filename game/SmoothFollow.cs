/// <summary>
/// Places this object behind a target at a set distance and height, easing its yaw and height
/// toward the target's instead of snapping. It runs in LateUpdate, after the Update calls that may
/// move the target that frame. Distance and height are overwritten every frame based on
/// orientation, so values set in the Inspector are replaced.
/// </summary>
[UnityEngine.AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollow : UnityEngine.MonoBehaviour
{
    public UnityEngine.Transform target;
    public float distance;
    public float height;
    public float heightDamping;
    public float rotationDamping;
    public SmoothFollow() : base()
    {
        this.distance = 10f;
        this.height = 5f;
        this.heightDamping = 2f;
        this.rotationDamping = 3f;
    }

    public virtual void LateUpdate()
    {
        if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Landscape)
        {
            this.distance = 3f;
            this.height = 1.8f;
        }
        else
        {
            this.distance = 4.2f;
            this.height = 2.6f;
        }
        if (!this.target)
        {
            return;
        }
        float wantedRotationAngle = this.target.eulerAngles.y;
        float wantedHeight = this.target.position.y + this.height;
        float currentRotationAngle = this.transform.eulerAngles.y;
        float currentHeight = this.transform.position.y;
        // The easing factors scale with deltaTime: rotationDamping 3 at 60 frames per second
        // closes 5 percent of the remaining angle each frame.
        currentRotationAngle = UnityEngine.Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, this.rotationDamping * UnityEngine.Time.deltaTime);
        currentHeight = UnityEngine.Mathf.Lerp(currentHeight, wantedHeight, this.heightDamping * UnityEngine.Time.deltaTime);
        UnityEngine.Quaternion currentRotation = UnityEngine.Quaternion.Euler(0, currentRotationAngle, 0);
        this.transform.position = this.target.position;
        // Steps back along the eased yaw only and ignores the target's pitch and roll, so the
        // offset stays horizontal; height is set separately just below.
        this.transform.position = this.transform.position - currentRotation * UnityEngine.Vector3.forward * this.distance;
        UnityEngine.Vector3 position = this.transform.position; position.y = currentHeight;
        this.transform.position = position;
        this.transform.LookAt(this.target);
    }

    public virtual void Main()
    {
    }
}
