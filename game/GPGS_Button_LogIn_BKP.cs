/// <summary>
/// On Button, starts a GoogleGPGS login, the same call GPGS_Button_LogIn makes.
/// </summary>
[System.Serializable]
public class GPGS_Button_LogIn_BKP : UnityEngine.MonoBehaviour
{
    public GPGS_Button_LogIn_BKP() : base()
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
