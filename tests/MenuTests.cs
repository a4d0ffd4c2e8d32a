using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void PlayLoadsTheCarSelectionUnlessADialogShows()
	{
		Scene.Boot();
		Scene.Button("Play", 900, 500).AddComponent<MainMenu_Button_Play>();

		// A click while a dialog shows must leave the loaded level at MainMenu.
		Controller.showingQuestion = true;
		Scene.ClickCanvas(900, 500);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Controller.showingQuestion = false;
		Scene.ClickCanvas(900, 500);
		Assert.Equal("Selection", Application.loadedLevelName);
	}

	[Fact]
	public void ConfigTogglesTheMusicAndClosesByButtonOrEscape()
	{
		// The music starts ON; the AudioSource on the returned controller object is the one the
		// toggle starts and stops.
		GameObject controller = Scene.Boot("ON");
		GameObject config = Engine.Prefab("Config");
		Scene.Child(config, Scene.Button("Exit", 0, 0, true)).AddComponent<Config_Button_Exit>();
		Scene.Child(config, Scene.Button("Music", 200, 0, true)).AddComponent<Config_Button_Music>();
		Config_Info_Music info = Scene.Child(config, Engine.Prefab("Info")).AddComponent<Config_Info_Music>();
		Scene.Button("Config", 400, 0).AddComponent<MainMenu_Button_Config>().config = config;
		Scene.Button("Quit", 600, 0).AddComponent<MainMenu_Button_Quit>().quitQuestion = Engine.Prefab("QuitQuestion");
		AudioSource music = controller.GetComponent<AudioSource>();

		// Opening Config sets showingQuestion. Each Music click then flips Controller.music, the
		// source's playing state and the Info text together.
		Scene.ClickCanvas(400, 0);
		Assert.True(Controller.showingQuestion);
		Scene.ClickCanvas(200, 0);
		Assert.Equal("OFF", Controller.music);
		Assert.False(music.isPlaying);
		Assert.Equal("OFF", GameObject.Find("Info").GetComponent<Config_Info_Music>().text);
		Scene.ClickCanvas(200, 0);
		Assert.Equal("ON", Controller.music);
		Assert.True(music.isPlaying);
		Assert.Equal("ON", GameObject.Find("Info").GetComponent<Config_Info_Music>().text);
		// Quit is ignored while Config is open, so no QuitQuestion clone appears.
		Scene.ClickCanvas(600, 0);
		Assert.Null(GameObject.Find("QuitQuestion(Clone)"));

		// Exit and escape each destroy the Config clone and clear showingQuestion.
		Scene.ClickCanvas(0, 0);
		Assert.Null(GameObject.Find("Config(Clone)"));
		Assert.False(Controller.showingQuestion);

		Scene.ClickCanvas(400, 0);
		Assert.NotNull(GameObject.Find("Config(Clone)"));
		Scene.Tap("escape");
		Assert.Null(GameObject.Find("Config(Clone)"));
		Assert.False(Controller.showingQuestion);
	}

	[Fact]
	public void QuitAsksThenSavesEveryProgressKeyToTheFileAndQuits()
	{
		Scene.Boot();
		// A temp file is deleted first, so the lines read below can only come from this quit.
		Engine.prefsFile = Path.Combine(Path.GetTempPath(), "quit-test.prefs");
		File.Delete(Engine.prefsFile);
		GameObject question = Engine.Prefab("QuitQuestion");
		Scene.Child(question, Scene.Button("Yes", 0, 0, true)).AddComponent<QuitQuestion_Button_Yes>();
		Scene.Button("Quit", 600, 0).AddComponent<MainMenu_Button_Quit>().quitQuestion = question;
		Controller.totalAmount = 1234;
		Controller.player03 = 1;

		Scene.ClickCanvas(600, 0);
		Assert.NotNull(GameObject.Find("QuitQuestion(Clone)"));
		Assert.False(Engine.quit);
		// Escape while the quit question shows completes the quit: Engine.quit turns true and the
		// prefs file is written.
		Scene.Tap("escape");

		Assert.True(Engine.quit);
		// i marks the integers TotalAmount 1234 and Player03 1, and s marks the string Music ON.
		// Every other unlock key and Plays must also appear as integers, whatever their values.
		string[] lines = File.ReadAllLines(Engine.prefsFile);
		Assert.Contains("TotalAmount\ti\t1234", lines);
		Assert.Contains("Player03\ti\t1", lines);
		Assert.Contains("Music\ts\tON", lines);
		string[] keys = { "Player01", "Player02", "Player04", "Location01", "Location02", "Location03", "Location04", "Plays" };
		Assert.All(keys, key => Assert.Contains(lines, line => line.StartsWith(key + "\ti\t")));
	}

	[Fact]
	public void MoreGamesAsksChartboostUnlessADialogShows()
	{
		Scene.Boot();
		Scene.Button("MoreGames", 0, 0).AddComponent<MainMenu_Button_MoreGames>();

		// A click with a dialog showing must record no ChartboostAd call, and one without a dialog
		// records exactly ShowMoreAppsAd.
		Controller.showingQuestion = true;
		Scene.ClickCanvas(0, 0);
		Assert.Empty(ChartboostAd.Instance().calls);
		Controller.showingQuestion = false;
		Scene.ClickCanvas(0, 0);
		Assert.Equal(new[] { "ShowMoreAppsAd" }, ChartboostAd.Instance().calls);
	}

	[Fact]
	public void FreeCoinsRewardAfterTheMovieAndTheOfferEndsAtSix()
	{
		Scene.Boot();
		Controller.totalAmount = 100;
		GameObject reward = Engine.Prefab("Reward");
		reward.AddComponent<AudioSource>();
		reward.AddComponent<Reward>();
		GameObject watch = Engine.Prefab("WatchMovie");
		Question_WatchMovie_Button_Yes yes = Scene.Child(watch, Scene.Button("Yes", 0, 0, true)).AddComponent<Question_WatchMovie_Button_Yes>();
		yes.unityAds = Engine.Prefab("UnityAds");
		yes.reward = reward;
		Scene.Child(watch, Scene.Button("No", 200, 0, true)).AddComponent<Config_Button_Exit>();
		GameObject freeCoins = Scene.Button("FreeCoins", 400, 0, true);
		freeCoins.AddComponent<Button_FreeCoins>().question_WatchMovie = watch;
		Scene.Button("Menu", 600, 0).AddComponent<MainMenu_Button_FreeCoins>().config = freeCoins;

		// The menu button opens FreeCoins, and clicking that replaces it with WatchMovie and sets
		// showingQuestion.
		Scene.ClickCanvas(600, 0);
		Scene.ClickCanvas(400, 0);
		Assert.Null(GameObject.Find("FreeCoins(Clone)"));
		Assert.True(Controller.showingQuestion);
		// Yes closes the question, leaves freeCoins at 2 and spawns UnityAds. The reward arrives
		// only after two seconds: 100 becomes 2100 and the reward sound plays.
		Scene.ClickCanvas(0, 0);
		Assert.Null(GameObject.Find("WatchMovie(Clone)"));
		Assert.False(Controller.showingQuestion);
		Assert.Equal(2, Controller.freeCoins);
		Assert.NotNull(GameObject.Find("UnityAds(Clone)"));
		Assert.Equal(100, Controller.totalAmount);
		Engine.Run(2);
		Assert.Equal(2100, Controller.totalAmount);
		Assert.True(GameObject.Find("Reward(Clone)").GetComponent<AudioSource>().isPlaying);

		// With freeCoins at 6 the menu button no longer opens FreeCoins.
		Controller.freeCoins = 6;
		Scene.ClickCanvas(600, 0);
		Assert.Null(GameObject.Find("FreeCoins(Clone)"));
	}

	[Fact]
	public void RateOpensItsDialogAndShareSharesOnATouchEndingOverIt()
	{
		Scene.Boot();
		new GameObject("Rate").AddComponent<Question_Rate>();
		GameObject share = Scene.Texture("Share", 640, 360);
		share.AddComponent<AudioSource>();
		share.AddComponent<Question_Share>();
		// Question_Rate makes one DialogKit call on its first frame.
		Engine.Frame();
		Assert.Single(NativeToolbox.DialogKit.calls);

		// A touch ending at 100,100 does nothing; only one ending over the Share texture at
		// 640,360 calls MediaKit and plays the sound.
		Engine.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(100, 100) } };
		Engine.Frame();
		Assert.Empty(NativeToolbox.MediaKit.calls);
		Engine.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(640, 360) } };
		Engine.Frame();
		Assert.Single(NativeToolbox.MediaKit.calls);
		Assert.True(share.GetComponent<AudioSource>().isPlaying);
	}
}
