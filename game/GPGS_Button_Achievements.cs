/// <summary>
/// On Button, asks GoogleGPGS to log in and then opens the achievements view.
/// </summary>
[System.Serializable]
public class GPGS_Button_Achievements : UnityEngine.MonoBehaviour
{
    public GPGS_Button_Achievements() : base()
    {
    }

    public virtual void Button()
    {
        GoogleGPGS.Instance().Login();
        GoogleGPGS.Instance().ShowAchievements();
    }

    public virtual void Main()
    {
    }
}
