/// <summary>
/// Stretches the GUITexture to cover the screen every frame, so it follows resolution and rotation
/// changes.
/// </summary>
[System.Serializable]
public class BackGround : UnityEngine.MonoBehaviour
{
    public BackGround() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The extra 20 pixels in each direction keep edges from showing, e.g. 1280x720 gives
        // 1300x740.
        int width_ = UnityEngine.Screen.width + 20;
        UnityEngine.Rect _ = this.guiTexture.pixelInset; float temp_0; _.width = temp_0 = width_;
        UnityEngine.Rect __ = this.guiTexture.pixelInset = _;
        int height_ = UnityEngine.Screen.height + 20;
        UnityEngine.Rect ___ = this.guiTexture.pixelInset; float temp_1; ___.height = temp_1 = height_;
        UnityEngine.Rect ____ = this.guiTexture.pixelInset = ___;
    }

    public virtual void Main()
    {
    }
}
