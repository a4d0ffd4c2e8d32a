/// <summary>
/// Shows Controller.totalAmount, the running total that the score table adds to, as a scaled GUI
/// button. Clicks are forwarded as a "Button" message to this object's components.
/// </summary>
[System.Serializable]
public class Selection_Info_TotalAmount : UnityEngine.MonoBehaviour
{
    public float native_width;
    public float native_height;
    public float xPositionPortrait;
    public float yPositionPortrait;
    public float xSizePortrait;
    public float ySizePortrait;
    public float xPositionLandScape;
    public float yPositionLandScape;
    public float xSizeLandScape;
    public float ySizeLandScape;
    public UnityEngine.GUISkin guiSkin;
    public UnityEngine.GUIStyle style_1;
    public int depth;
    public string text;
    public Selection_Info_TotalAmount() : base()
    {
        native_width = 1920;
        native_height = 1080;
        xPositionPortrait = 1f;
        yPositionPortrait = 1f;
        xSizePortrait = 1f;
        ySizePortrait = 1f;
        xPositionLandScape = 1f;
        yPositionLandScape = 1f;
        xSizeLandScape = 1f;
        ySizeLandScape = 1f;
        this.depth = 1;
    }

    public virtual void OnGUI()
    {
        // The text is refreshed at the top of every OnGUI pass, so a change to totalAmount shows
        // on the next GUI event without waiting for an Update.
        this.text = Controller.totalAmount.ToString("F0");
        UnityEngine.GUI.depth = this.depth;
        UnityEngine.GUI.skin = this.guiSkin;
        // native_width is a float, so this division is not integer division: a 960-pixel-wide
        // screen gives 0.5, not 0.
        float x_ = UnityEngine.Screen.width / this.native_width;
        float y_ = UnityEngine.Screen.height / this.native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(x_, y_, 1));
        // A width of 800 counts as landscape whatever the orientation, as in the other widgets and
        // SmoothFollow.
        if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Landscape)
        {
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), this.text, this.style_1))
            {
                this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), this.text, this.style_1))
        {
            // Both branches send the same message; only the rectangle differs.
            this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }

    public virtual void Main()
    {
    }
}
