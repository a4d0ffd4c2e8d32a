/// <summary>
/// Shows the price of the currently selected player as a scaled GUI button and forwards clicks as a
/// "Button" message to this object's components. Every OnGUI pass picks the text from
/// Controller.player01Price to player04Price by the value of Controller.player. The rectangle is
/// then chosen by orientation, in the same 1920x1080 design space as the other info widgets.
/// </summary>
[System.Serializable]
public class Selection_Info_Price : UnityEngine.MonoBehaviour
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
    public Selection_Info_Price() : base()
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
        UnityEngine.GUI.depth = this.depth;
        UnityEngine.GUI.skin = this.guiSkin;
        float x_ = UnityEngine.Screen.width / this.native_width;
        float y_ = UnityEngine.Screen.height / this.native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(x_, y_, 1));
        // Only player values 1 to 4 set the text; any other value keeps the text from the previous
        // pass.
        if (Controller.player == 1)
        {
            // F0 formats the price as a whole number by rounding, so 2499.7 shows as 2500.
            this.text = Controller.player01Price.ToString("F0");
        }
        if (Controller.player == 2)
        {
            this.text = Controller.player02Price.ToString("F0");
        }
        if (Controller.player == 3)
        {
            this.text = Controller.player03Price.ToString("F0");
        }
        if (Controller.player == 4)
        {
            this.text = Controller.player04Price.ToString("F0");
        }
        // A width of 800 forces the landscape rectangle even when the orientation is portrait.
        if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Landscape)
        {
            // The message reaches whichever component on this object defines Button, such as one
            // of the menu or GPGS button scripts.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), this.text, this.style_1))
            {
                this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), this.text, this.style_1))
        {
            this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }

    public virtual void Main()
    {
    }
}
