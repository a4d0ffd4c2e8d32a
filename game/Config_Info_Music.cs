/// <summary>
/// Draws a label with the current Controller.music value inside a fixed 1920x1080 design space that
/// is scaled to the real screen. Two rectangles are configured, one for the landscape orientations
/// and one for all others. Each OnGUI pass picks the one that matches Screen.orientation.
/// </summary>
[System.Serializable]
public class Config_Info_Music : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Design resolution: the rectangle fields below are in these units, not in screen pixels.
    /// </summary>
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
    public Config_Info_Music() : base()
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
        // Depth and skin are global to immediate-mode GUI, so they are set again on every pass
        // before drawing.
        UnityEngine.GUI.depth = this.depth;
        UnityEngine.GUI.skin = this.guiSkin;
        // The x and y factors are separate: a 1280x720 screen gives 2/3 for both, but 1280x800
        // gives about 0.74 for y, so the text stretches vertically.
        float x_ = UnityEngine.Screen.width / this.native_width;
        float y_ = UnityEngine.Screen.height / this.native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(x_, y_, 1));
        // Only exactly "ON" or "OFF" changes the text; any other value keeps the previous text.
        if (Controller.music == "ON")
        {
            this.text = "ON";
        }
        if (Controller.music == "OFF")
        {
            this.text = "OFF";
        }
        if (UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Landscape)
        {
            UnityEngine.GUI.Box(new UnityEngine.Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), this.text, this.style_1);
        }
        else
        {
            UnityEngine.GUI.Box(new UnityEngine.Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), this.text, this.style_1);
        }
    }

    public virtual void Main()
    {
    }
}
