/// <summary>
/// When an object named exactly "Player" enters this trigger, destroys this object's parent, which
/// removes the parent and all of its children.
/// </summary>
[System.Serializable]
public class Level_Destructor : UnityEngine.MonoBehaviour
{
    public Level_Destructor() : base()
    {
    }

    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if (other.transform.name == "Player")
        {
            UnityEngine.Object.Destroy(this.transform.parent.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
