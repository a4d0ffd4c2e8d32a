/// <summary>
/// On Button, asks the GoogleGPGS singleton to log out.
/// </summary>
[System.Serializable]
public class GPGS_Button_LogOut : UnityEngine.MonoBehaviour
{
    public GPGS_Button_LogOut() : base()
    {
    }

    public virtual void Button()
    {
        GoogleGPGS.Instance().Logout();
    }

    public virtual void Main()
    {
    }
}
