/// <summary>
/// The Start, Update and Main bodies are all empty, so this component acts on nothing each frame.
/// </summary>
[System.Serializable]
public class Controller_Times : UnityEngine.MonoBehaviour
{
    public Controller_Times() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
