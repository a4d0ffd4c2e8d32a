/*
 * Checks the Play Games buttons and helpers against the GoogleGPGS singleton, which records calls,
 * achievements and a signed-in flag. The log-in and log-out buttons act only in the state held by
 * Controller.gpgsLogged, which GPGS_LoggedIn and GPGS_LoggedOut set on their first frame. Timed
 * helpers sign in and out after about a second. Each achievement unlocks once when a Controller
 * counter passes its threshold.
 */
using UnityEngine;
using Xunit;

public class PlayGamesTests
{
	[Fact]
	public void SignInAndOutButtonsAnswerOnlyInTheirStateAndReachTheService()
	{
		Scene.Boot();
		GoogleGPGS gpgs = GoogleGPGS.Instance();
		Scene.Place(new GameObject("LogIn").AddComponent<GUI_Texture_GPGS_LogIn>(), 0, 0).gameObject.AddComponent<GPGS_Button_LogIn>();
		Scene.Place(new GameObject("LogOut").AddComponent<GUI_Texture_GPGS_LogOut>(), 200, 0).gameObject.AddComponent<GPGS_Button_LogOut>();

		// Before any sign-in the log-out button does nothing, and log-in signs in.
		Scene.ClickCanvas(200, 0);
		Assert.Empty(gpgs.calls);
		Scene.ClickCanvas(0, 0);
		Assert.True(gpgs.IsUserLoggedIn());

		new GameObject("LoggedIn").AddComponent<GPGS_LoggedIn>();
		Engine.Frame();
		Assert.True(Controller.gpgsLogged);
		// The call list keeps only its one entry, so log-in is ignored once gpgsLogged is true;
		// log-out then signs out.
		Scene.ClickCanvas(0, 0);
		Assert.Single(gpgs.calls);
		Scene.ClickCanvas(200, 0);
		Assert.False(gpgs.IsUserLoggedIn());

		new GameObject("LoggedOut").AddComponent<GPGS_LoggedOut>();
		Engine.Frame();
		Assert.False(Controller.gpgsLogged);
	}

	[Fact]
	public void AchievementsLeaderboardAndAutomaticSignIn()
	{
		Scene.Boot();
		GoogleGPGS gpgs = GoogleGPGS.Instance();
		Scene.Button("Achievements", 0, 0).AddComponent<GPGS_Button_Achievements>();
		Scene.Button("LeaderBoard", 200, 0).AddComponent<GPGS_Button_LeaderBoard>();
		Scene.Button("LogIn", 400, 0).AddComponent<GPGS_Button_LogIn_BKP>();

		// Achievements and leaderboard each sign in before showing, giving four calls in this
		// order.
		Scene.ClickCanvas(0, 0);
		Scene.ClickCanvas(200, 0);
		Assert.Equal(new[] { "Login", "ShowAchievements", "Login", "ShowLeaderboard YOUR_LEADERBOARD_ID" }, gpgs.calls);
		gpgs.Logout();
		Scene.ClickCanvas(400, 0);
		Assert.True(gpgs.IsUserLoggedIn());

		gpgs.Logout();
		new GameObject("Login").AddComponent<GPGS_Login>();
		// GPGS_Login signs in between 0.9 and 1.1 s after it appears, and GPGS_LogOut signs out
		// within 1.1 s.
		Engine.Run(0.9f);
		Assert.False(gpgs.IsUserLoggedIn());
		Engine.Run(0.2f);
		Assert.True(gpgs.IsUserLoggedIn());
		new GameObject("LogOut").AddComponent<GPGS_LogOut>();
		Engine.Run(1.1f);
		Assert.False(gpgs.IsUserLoggedIn());
	}

	[Fact]
	public void EachAchievementUnlocksOnceWhenItsThresholdIsPassed()
	{
		Scene.Boot();
		GoogleGPGS gpgs = GoogleGPGS.Instance();
		new GameObject("Achievements").AddComponent<Achievement_Check>();
		// Nothing unlocks at coins 10, highSpeed 3000 and score 6000.
		Controller.coins = 10;
		Controller.highSpeed = 3000;
		Controller.score = 6000;
		Engine.Frame();
		Assert.Empty(gpgs.achievements);

		Controller.coins = 31;
		Engine.Run(0.1f);
		Assert.Equal(new[] { "YOUR_ACHIEVEMENT_ID_01", "YOUR_ACHIEVEMENT_ID_02", "YOUR_ACHIEVEMENT_ID_05" }, gpgs.achievements);
		Controller.highSpeed = 3001;
		Engine.Frame();
		Assert.DoesNotContain("YOUR_ACHIEVEMENT_ID_06", gpgs.achievements);
		// Raising coins to 31 unlocks 01, 02 and 05, and highSpeed 3001 does not unlock 06. After
		// score 6001 there are six unlocks and six calls, so no unlock was sent twice over the
		// repeated frames.
		Controller.score = 6001;
		Engine.Run(0.1f);
		Assert.Equal(6, gpgs.achievements.Count);
		Assert.Equal(6, gpgs.calls.Count);
	}
}
