/// <summary>
/// Sets this object's local x scale every frame from the screen state. It uses 0.66 for
/// landscape-left, landscape-right or an 800-pixel-wide screen, and 0 for portrait, which flattens
/// the object on that axis.
/// </summary>
[System.Serializable]
public class Test : UnityEngine.MonoBehaviour
{
    public Test() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
        {
            UnityEngine.Vector3 scale = this.transform.localScale; scale.x = 0.66f;
            this.transform.localScale = scale;
        }
        if (UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight)
        {
            UnityEngine.Vector3 scale = this.transform.localScale; scale.x = 0.66f;
            this.transform.localScale = scale;
        }
        if (UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft)
        {
            UnityEngine.Vector3 scale = this.transform.localScale; scale.x = 0.66f;
            this.transform.localScale = scale;
        }
        // This check runs last, so portrait overrides the 800-width rule; other orientations, such
        // as upside-down portrait, keep the previous scale.
        if (UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Portrait)
        {
            UnityEngine.Vector3 scale = this.transform.localScale; scale.x = 0;
            this.transform.localScale = scale;
        }
    }

    public virtual void Main()
    {
    }
}
