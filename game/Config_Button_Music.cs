/// <summary>
/// Toggles the shared Controller.music setting between "ON" and "OFF" and sends MusicOn or MusicOff
/// to the scene object named Controller to match.
/// </summary>
[System.Serializable]
public class Config_Button_Music : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject controller;
    public Config_Button_Music() : base()
    {
    }

    public virtual void Start()
    {
        this.controller = UnityEngine.GameObject.Find("Controller");
    }

    public virtual void Button()
    {
        // Any value other than "ON", including null, is treated as off, so that press switches
        // music on.
        if (Controller.music == "ON")
        {
            Controller.music = "OFF";
            this.controller.SendMessage("MusicOff", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            Controller.music = "ON";
            this.controller.SendMessage("MusicOn", UnityEngine.SendMessageOptions.DontRequireReceiver);
        }
    }

    public virtual void Main()
    {
    }
}
