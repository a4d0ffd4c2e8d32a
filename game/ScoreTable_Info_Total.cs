/// <summary>
/// Settles a finished run and shows its total as a scaled GUI button. Start sums distance,
/// highSpeed and overtakes into Controller.total and adds that into the running
/// Controller.totalAmount. It then writes the total, the player and location values and the play
/// count to PlayerPrefs. Update turns the total into whole-number text. OnGUI draws that text in a
/// 1920x1080 design space and forwards clicks as a "Button" message to this object's components.
/// </summary>
[System.Serializable]
public class ScoreTable_Info_Total : UnityEngine.MonoBehaviour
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
    /// <summary>
    /// Filled in Start by looking up the scene object named Controller.
    /// </summary>
    public UnityEngine.GameObject controller;
    public UnityEngine.GameObject item_02;
    public UnityEngine.GameObject item_03;
    public UnityEngine.GameObject item_04;
    public UnityEngine.GameObject item_05;
    public UnityEngine.GameObject item_06;
    public UnityEngine.GameObject item_07;
    public ScoreTable_Info_Total() : base()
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

    public virtual void Start()
    {
        this.controller = UnityEngine.GameObject.Find("Controller");
        if (object.Equals(Controller.music, 0))
        {
            this.controller.SendMessage("MusicOn", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
        // Example: distance 1200, highSpeed 300 and overtakes 15 give a total of 1515, which is
        // added to totalAmount each time this component starts.
        Controller.total = Controller.distance + Controller.highSpeed + Controller.overtakes;
        Controller.totalAmount += Controller.total;
        // The int cast drops any fractional part of totalAmount before it is stored under
        // TotalAmount.
        UnityEngine.PlayerPrefs.SetInt("TotalAmount", (int)Controller.totalAmount);
        // PlayerPrefs writes these keys to disk when Save is called or when the application quits.
        UnityEngine.PlayerPrefs.SetInt("Player01", Controller.player01);
        UnityEngine.PlayerPrefs.SetInt("Player02", Controller.player02);
        UnityEngine.PlayerPrefs.SetInt("Player03", Controller.player03);
        UnityEngine.PlayerPrefs.SetInt("Player04", Controller.player04);
        UnityEngine.PlayerPrefs.SetInt("Location01", Controller.location01);
        UnityEngine.PlayerPrefs.SetInt("Location02", Controller.location02);
        UnityEngine.PlayerPrefs.SetInt("Location03", Controller.location03);
        UnityEngine.PlayerPrefs.SetInt("Location04", Controller.location04);
        UnityEngine.PlayerPrefs.SetInt("Plays", Controller.plays);
    }

    public virtual void OnGUI()
    {
        UnityEngine.GUI.depth = this.depth;
        UnityEngine.GUI.skin = this.guiSkin;
        float x_ = UnityEngine.Screen.width / this.native_width;
        float y_ = UnityEngine.Screen.height / this.native_height;
        UnityEngine.GUI.matrix = UnityEngine.Matrix4x4.TRS(new UnityEngine.Vector3(0, 0, 0), UnityEngine.Quaternion.identity, new UnityEngine.Vector3(x_, y_, 1));
        // A screen width of 800 counts as landscape whatever the orientation; every other layout
        // choice follows Screen.orientation.
        if (UnityEngine.Screen.width == 800 || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeLeft || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.LandscapeRight || UnityEngine.Screen.orientation == UnityEngine.ScreenOrientation.Landscape)
        {
            // GUI.Button returns true only on the pass in which a click completes, so each click
            // sends one message.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), this.text, this.style_1))
            {
                // With DontRequireReceiver, a click does nothing instead of logging an error when
                // no component on this object has a Button method.
                this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (UnityEngine.GUI.Button(new UnityEngine.Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), this.text, this.style_1))
        {
            this.gameObject.SendMessage("Button", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }

    public virtual void Update()
    {
        // F0 rounds to a whole number, so a total of 1515.6 shows as 1516.
        this.text = Controller.total.ToString("F0");
    }

    public virtual void Main()
    {
    }
}
