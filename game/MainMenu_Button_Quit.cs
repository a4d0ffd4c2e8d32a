/// <summary>
/// Spawns the quitQuestion prefab from Button or on an Escape press, but only while
/// Controller.showingQuestion is false.
/// </summary>
[System.Serializable]
public class MainMenu_Button_Quit : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject quitQuestion;
    public MainMenu_Button_Quit() : base()
    {
    }

    public virtual void Button()
    {
        if (!Controller.showingQuestion)
        {
            UnityEngine.Object.Instantiate(this.quitQuestion);
        }
    }

    public virtual void Update()
    {
        // When a config panel is open, this press is ignored because showingQuestion is still
        // true; that panel then closes on the key's release.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
        {
            if (!Controller.showingQuestion)
            {
                UnityEngine.Object.Instantiate(this.quitQuestion);
            }
        }
    }

    public virtual void Main()
    {
    }
}
