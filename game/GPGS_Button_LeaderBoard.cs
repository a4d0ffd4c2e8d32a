/// <summary>
/// On Button, asks GoogleGPGS to log in and then shows the leaderboard with the given ID.
/// </summary>
[System.Serializable]
public class GPGS_Button_LeaderBoard : UnityEngine.MonoBehaviour
{
    public GPGS_Button_LeaderBoard() : base()
    {
    }

    public virtual void Button()
    {
        GoogleGPGS.Instance().Login();
        GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
    }

    public virtual void Main()
    {
    }
}
