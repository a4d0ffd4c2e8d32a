/// <summary>
/// Copies Controller.score into the attached GUI text each frame while play is allowed and there is
/// no crash, so the shown score stops changing at the crash.
/// </summary>
[System.Serializable]
public class Controller_Score_New : UnityEngine.MonoBehaviour
{
    public Controller_Score_New() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Controller.canPlay && !Controller.crashed)
        {
            this.guiText.text = Controller.score.ToString();
        }
    }

    public virtual void Main()
    {
    }
}
