/// <summary>
/// On Button, asks the GoogleGPGS singleton to start a login.
/// </summary>
[System.Serializable]
public class GPGS_Button_LogIn : UnityEngine.MonoBehaviour
{
    public GPGS_Button_LogIn() : base()
    {
    }

    public virtual void Button()
    {
        GoogleGPGS.Instance().Login();
    }

    public virtual void Main()
    {
    }
}
