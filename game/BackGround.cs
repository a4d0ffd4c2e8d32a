/// <summary>
/// Stretches the attached GUI texture every frame to 20 pixels wider and taller than the screen, so
/// it keeps covering the display after resolution or orientation changes.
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
        int width_ = UnityEngine.Screen.width + 20;
        UnityEngine.Rect inset = this.guiTexture.pixelInset; inset.width = width_;
        this.guiTexture.pixelInset = inset;
        int height_ = UnityEngine.Screen.height + 20;
        inset = this.guiTexture.pixelInset; inset.height = height_;
        this.guiTexture.pixelInset = inset;
    }

    public virtual void Main()
    {
    }
}
