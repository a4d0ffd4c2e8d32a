/// <summary>
/// Closes this object's parent panel when Button is called or Escape is released. It holds
/// Controller.showingQuestion true while that panel exists, so the menu buttons skip spawning
/// another dialog.
/// </summary>
[System.Serializable]
public class Config_Button_Exit : UnityEngine.MonoBehaviour
{
    public Config_Button_Exit() : base()
    {
    }

    public virtual void Start()
    {
        Controller.showingQuestion = true;
    }

    public virtual void Button()
    {
        Controller.showingQuestion = false;
        UnityEngine.Object.Destroy(this.transform.parent.gameObject);
    }

    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Escape))
        {
            Controller.showingQuestion = false;
            UnityEngine.Object.Destroy(this.transform.parent.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
