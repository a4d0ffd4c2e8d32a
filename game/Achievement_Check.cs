/// <summary>
/// Polls the shared Controller statistics every frame and unlocks six achievements through
/// GoogleGPGS once their thresholds are passed. Each achievement's Controller flag is set before
/// its unlock call, so this class sends each request only once while that flag stays true. The
/// comparisons are strict, so exactly 10 coins does not unlock the first one.
/// </summary>
[System.Serializable]
public class Achievement_Check : UnityEngine.MonoBehaviour
{
    public Achievement_Check() : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Controller.coins > 10 && !Controller.achievement01)
        {
            Controller.achievement01 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_01");
        }
        if (Controller.coins > 20 && !Controller.achievement02)
        {
            Controller.achievement02 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_02");
        }
        if (Controller.highSpeed > 3000 && !Controller.achievement03)
        {
            UnityEngine.MonoBehaviour.print("OK");
            Controller.achievement03 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_03");
        }
        if (Controller.score > 6000 && !Controller.achievement04)
        {
            Controller.achievement04 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_04");
        }
        if (Controller.coins > 30 && !Controller.achievement05)
        {
            Controller.achievement05 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_05");
        }
        // The checks run in order within one frame, so coins jumping from 5 to 31 unlock the
        // first, second and fifth achievements in the same Update.
        if (Controller.coins > 30 && Controller.highSpeed > 3000 && Controller.score > 6000 && !Controller.achievement06)
        {
            Controller.achievement06 = true;
            GoogleGPGS.Instance().UnlockAchievement("YOUR_ACHIEVEMENT_ID_06");
        }
    }

    public virtual void Main()
    {
    }
}
