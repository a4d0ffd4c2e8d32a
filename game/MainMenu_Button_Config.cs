/// <summary>
/// On Button, spawns the config prefab unless Controller.showingQuestion is set, so a second dialog
/// cannot open over one that is already open.
/// </summary>
[System.Serializable]
public class MainMenu_Button_Config : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject config;
    public MainMenu_Button_Config() : base()
    {
    }

    public virtual void Button()
    {
        if (!Controller.showingQuestion)
        {
            UnityEngine.Object.Instantiate(this.config);
        }
    }

    public virtual void Main()
    {
    }
}
