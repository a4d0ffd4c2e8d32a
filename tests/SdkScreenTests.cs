/*
 * Clicks through the ChartboostAdTest and GoogleGPGSTest screens and compares the recorded SDK
 * calls with the expected list, in order. The Chartboost screen's level button cycles through the
 * sample scenes, and escape on either screen sets Engine.quit.
 */
using UnityEngine;
using Xunit;

public class SdkScreenTests
{
	// Clicks every button of a three-column test screen, row by row, in GUI space (y down).
	static void ClickAll(float[] rows)
	{
		// The three columns share the shorter screen side less 40 of margins. Column n (0 to 2)
		// starts at 10(n+1)+n·width and is clicked at its centre. With a shorter side of 720 the
		// width is 226.67 and the centres are 123.3, 360 and 596.7. Rows are flipped to y-up, and
		// 30 is added to land inside the row.
		float width = (Mathf.Min(Screen.height, Screen.width) - 40f) / 3f;
		foreach (float row in rows)
			for (int column = 0; column < 3; column++)
				Scene.Click(10 * (column + 1) + column * width + width / 2, Screen.height - row - 30);
	}

	[Fact]
	public void ChartboostTestScreenButtonsCallTheSdkAndCycleTheSampleLevels()
	{
		Scene.Reset();
		Scene.Load("SampleScene");
		new GameObject("Test").AddComponent<ChartboostAdTest>();
		// Four rows of three give twelve calls: for each ad kind, a load with False, a load with
		// True, then a show.
		ClickAll(new float[] { 100, 200, 300, 400 });
		Assert.Equal(new[] { "LoadInterstitialAd False", "LoadInterstitialAd True", "ShowInterstitialAd",
			"LoadInterstitialAd TEST_LOCATION False", "LoadInterstitialAd TEST_LOCATION True", "ShowInterstitialAd TEST_LOCATION",
			"LoadMoreAppsAd False", "LoadMoreAppsAd True", "ShowMoreAppsAd",
			"LoadRewardedVideoAd False", "LoadRewardedVideoAd True", "ShowRewardedVideoAd" }, ChartboostAd.Instance().calls);

		// GUI point 60,530 loads the next sample level. Each level needs a new test component, and
		// the third click returns to SampleScene.
		foreach (string next in new[] { "SampleSceneNext1", "SampleSceneNext2", "SampleScene" })
		{
			new GameObject("Test").AddComponent<ChartboostAdTest>();
			Scene.Click(60, Screen.height - 530);
			Assert.Equal(next, Application.loadedLevelName);
		}
		new GameObject("Test").AddComponent<ChartboostAdTest>();
		Scene.Tap("escape");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void GooglePlayGamesTestScreenButtonsCallTheSdk()
	{
		Scene.Reset();
		new GameObject("Test").AddComponent<GoogleGPGSTest>();
		// 24 clicks yield these 18 calls, so six clicked spots record nothing.
		ClickAll(new float[] { 10, 80, 150, 220, 290, 360, 430, 500 });
		Assert.Equal(new[] { "Login", "Logout", "LoadLeaderboardMetadata your_leaderboard_id",
			"LoadLeaderboardScores your_leaderboard_id", "LoadCurrentPlayerLeaderboardScore your_leaderboard_id", "LoadAchievements",
			"ShowAllLeaderboards", "ShowAchievements",
			"SubmitScore your_leaderboard_id 100", "UnlockAchievement achievement_id_to_be_unlocked", "IncrementAchievement achievement_id_to_be_incremented",
			"ShowInvitationInbox", "StartQuickGame", "InvitePlayersToRoom",
			"SaveDataToCloud 0", "LoadDataFromCloud 0", "ShowSavedGames", "SaveGame Saved game" }, GoogleGPGS.Instance().calls);
		Scene.Tap("escape");
		Assert.True(Engine.quit);
	}
}
