/*
 * Plays runs on a Road and checks how they score and end. Overtake and coin triggers feed
 * Controller totals and labels, fuel gauges drain and stop play when empty, and a crash stops both
 * the car and the vehicle. Two seconds after play stops the score table appears once and banks
 * distance, high speed and overtakes into totalAmount and PlayerPrefs. Pause freezes time and
 * sound until Play, escape or Home leaves it. Controller statics carry the run, so each test sets
 * them before stepping.
 */
using System;
using UnityEngine;
using Xunit;

public class RunTests
{
	/// <summary>
	/// Puts a T and a GUIText on one GameObject named after T and returns the GUIText whose text
	/// the tests read.
	/// </summary>
	static GUIText Label<T>() where T : Component, new()
	{
		GameObject label = new GameObject(typeof(T).Name);
		label.AddComponent<T>();
		return label.AddComponent<GUIText>();
	}

	[Fact]
	public void OvertakesPickupsDistanceAndHighSpeedScoreAndShowOnTheLabels()
	{
		Road road = new Road();
		GUIText distance = Label<Controller_Distance>(), highSpeed = Label<Controller_HighSpeed>(), score = Label<Controller_Score>();
		GUIText scoreNew = Label<Controller_Score_New>(), overtakes = Label<ScoreTable_Info_Overtakes>(), tableScore = Label<ScoreTable_Info_Score>();
		GamePlay_Info_Score hudScore = new GameObject("HudScore").AddComponent<GamePlay_Info_Score>();
		Transform holder = new GameObject("Holder").AddComponent<Controller_HighSpeed_Holder>().transform;
		// Triggers on the centre line at z 10, 20 and 25 are passed within 3.5 s. The overtake
		// gives 100, and the two coins give 1600 score and 2 coins; each coin removes itself and
		// spawns ScoreS or ScoreL. Three sounds play, one per trigger.
		Road.Trigger<Overtake_Trigger>("Overtake", 0, 10);
		Road.Trigger<Score_Trigger>("CoinM", 0, 20);
		Road.Trigger<Score_Trigger>("CoinG", 0, 25).GetComponent<Score_Trigger>().score = "G";

		Engine.Run(3.5f);
		Assert.Equal(100, Controller.overtakes);
		Assert.Equal(1600, Controller.score);
		Assert.Equal(2, Controller.coins);
		Assert.Null(GameObject.Find("CoinM"));
		Assert.Null(GameObject.Find("CoinG"));
		Assert.NotNull(GameObject.Find("ScoreS(Clone)"));
		Assert.NotNull(GameObject.Find("ScoreL(Clone)"));
		Assert.Equal(3, road.player.GetComponent<AudioSource>().oneShots.Count);
		Assert.Equal("1600", score.text);
		Assert.Equal("1600", scoreNew.text);
		Assert.Equal("1600", hudScore.text);
		// The score-table label adds a $ prefix, and the overtakes label adds an m suffix.
		Assert.Equal("$ 1600", tableScore.text);
		Assert.Equal("100m", overtakes.text);
		// Both distance counters add every frame; with play stopped their labels read the same.
		Controller.canPlay = false;
		Engine.Frame();
		Assert.Equal(Controller.distance.ToString("F0") + "m", distance.text);
		Assert.Equal(distance.text, GameObject.Find("Distance").GetComponent<GamePlay_Info_Distance>().text);
		// At normal speed highSpeed stays 0 and the holder sits near -0.45. Forcing speed 45 under
		// a cap of 60 for one second raises highSpeed to about 100 and moves the holder to 0.5.
		Assert.Equal(0, Controller.highSpeed);
		Assert.InRange(holder.position.x, -0.5f, -0.4f);

		road.driver.maxSpeed = 60;
		road.driver.speed = 45;
		Engine.Run(1);
		Assert.InRange(Controller.highSpeed, 90, 110);
		Assert.Equal(0.5f, holder.position.x);
		// After a crashed frame both high-speed labels show the value with no decimals.
		Controller.crashed = true;
		Engine.Frame();
		Assert.Equal(Controller.highSpeed.ToString("F0"), highSpeed.text);
		Assert.Equal(highSpeed.text, GameObject.Find("HighSpeed").GetComponent<GamePlay_Info_HighSpeed>().text);
	}

	// Steps until the run stops, then checks that the score table comes 2 s later, once.
	static void ScoreTableFollowsOnce()
	{
		// The 1000-frame cap makes a run that never stops fail at the next assert instead of
		// looping forever.
		for (int frame = 0; frame < 1000 && Controller.canPlay; frame++) Engine.Frame();
		Assert.False(Controller.canPlay);
		Engine.Run(1.9f);
		Assert.Null(GameObject.Find("ScoreTable(Clone)"));
		Engine.Run(0.2f);
		Assert.NotNull(GameObject.Find("ScoreTable(Clone)"));
		// The total is banked only once: three more seconds must not change totalAmount.
		float banked = Controller.totalAmount;
		Engine.Run(3);
		Assert.Equal(banked, Controller.totalAmount);
	}

	[Fact]
	public void FuelDrainsRefillsAtAPickupAndRunningOutEndsTheRun()
	{
		Road road = new Road();
		Engine.Run(1);
		// One second drains about 2 of 100. A pickup 5 ahead is collected within the next second;
		// it is removed, shows MessageFuel and leaves fuel between 98.5 and 100.
		Assert.InRange(GamePlay_Fuel.fuel, 97.9f, 98.1f);
		Road.Trigger<Fuel_Trigger>("FuelPickup", 0, road.player.transform.position.z + 5);
		Engine.Run(1);
		Assert.Null(GameObject.Find("FuelPickup"));
		Assert.NotNull(GameObject.Find("MessageFuel(Clone)"));
		Assert.InRange(GamePlay_Fuel.fuel, 98.5f, 100);

		// From 0.2 the tank empties during the loop below. The car must then lose more than 15 of
		// its speed, Controller.fuel turns false and NoFuel appears.
		GamePlay_Fuel.fuel = 0.2f;
		float speed = road.driver.speed;
		ScoreTableFollowsOnce();
		Assert.False(Controller.fuel);
		Assert.NotNull(GameObject.Find("NoFuel(Clone)"));
		Assert.True(road.driver.speed < speed - 15);
	}

	[Fact]
	public void TheOlderFuelGaugesEndTheRunTheSameWay()
	{
		Road road = new Road();
		Controller_Fuel gauge = new GameObject("OldFuel").AddComponent<Controller_Fuel>();
		gauge.messageNoFuel = Engine.Prefab("NoFuel");
		gauge.scoreTable = road.scoreTable;
		Engine.Frame();
		// Small leftovers, so each gauge empties within the frame cap.
		Controller_Fuel.fuel = 0.669f;
		ScoreTableFollowsOnce();
		Assert.NotNull(GameObject.Find("NoFuel(Clone)"));

		road = new Road();
		Controller_Fuel_New gaugeNew = new GameObject("NewFuel").AddComponent<Controller_Fuel_New>();
		gaugeNew.messageNoFuel = Engine.Prefab("NoFuel");
		gaugeNew.scoreTable = road.scoreTable;
		Engine.Frame();
		Controller_Fuel_New.fuel = 0.991f;
		ScoreTableFollowsOnce();
		Assert.False(Controller.fuel);
		// The next run starts with a full tank.
		Scene.Load("Location_01");
		new GameObject("GamePlay").AddComponent<Controller_GamePlay>();
		new GameObject("NewFuel").AddComponent<Controller_Fuel_New>();
		Engine.Run(1);
		Assert.True(Controller.canPlay);
	}

	[Fact]
	public void AWholeRunReachesAVehicleCrashesAndTheScoreTableBanksIt()
	{
		Road road = new Road();
		Controller.totalAmount = 1000;
		// The car and the vehicle share x 0.5, with the vehicle 30 ahead. The crash detector at z
		// 28.4 is parented to the vehicle, and a separate overtake trigger sits at x -2.
		road.player.transform.position = new Vector3(0.5f, 0, 0);
		GameObject vehicle = new GameObject("Vehicle");
		vehicle.tag = "Vehicle";
		vehicle.transform.position = new Vector3(0.5f, 0, 30);
		vehicle.AddComponent<Collider>();
		vehicle.AddComponent<Vehicles>();
		Collider detector = Road.Trigger<Detector_Crash>("Detector", 0.5f, 28.4f).GetComponent<Collider>();
		detector.transform.parent = vehicle.transform;
		Road.Trigger<Overtake_Trigger>("Overtake", -2, 20);

		for (int frame = 0; frame < 1000 && !Controller.crashed; frame++) Engine.Frame();
		Assert.True(Controller.crashed);
		// On the crash the vehicle's speed is 0, crashAudio plays on the player, and the Explosion
		// clone is parented to the player. The car then holds its z until the table appears 2 s
		// later.
		Assert.Equal(0, vehicle.GetComponent<Vehicles>().speed);
		Assert.Contains(road.crashAudio, road.player.GetComponent<AudioSource>().oneShots);
		Assert.Same(road.player.transform, GameObject.Find("Explosion(Clone)").transform.parent);
		float z = road.player.transform.position.z;
		Engine.Run(1.9f);
		Assert.Equal(z, road.player.transform.position.z);
		Assert.Null(GameObject.Find("ScoreTable(Clone)"));
		Engine.Run(0.2f);

		Assert.NotNull(GameObject.Find("ScoreTable(Clone)"));
		Assert.True(Controller.distance > 30);
		// The table adds distance, highSpeed and overtakes into total and adds that to the 1000
		// already banked; PlayerPrefs stores the integer part.
		Assert.Equal(Controller.distance + Controller.highSpeed + Controller.overtakes, Controller.total);
		Assert.Equal(1000 + Controller.total, Controller.totalAmount);
		Assert.Equal((int)Controller.totalAmount, PlayerPrefs.GetInt("TotalAmount"));
	}

	[Fact]
	public void PauseByEscapeOrTheAppPausingFreezesAndMutesAndPlayOrHomeLeavesIt()
	{
		Road road = new Road();
		GameObject pause = Engine.Prefab("Pause");
		Scene.Child(pause, Scene.Button("Play", 0, 0, true)).AddComponent<Pause_Button_Play>();
		Scene.Child(pause, Scene.Button("Home", 200, 0, true)).AddComponent<Pause_Button_Home>().loading_home = Road.Prefab<Loading_Home>("LoadingHome");
		new GameObject("Pauser").AddComponent<Pause>().pause = pause;
		Engine.Run(1);

		// Escape opens Pause, sets timeScale and listener volume to 0 and stops play, so a second
		// of stepping leaves z unchanged. Play restores both to 1 and the car moves on.
		Scene.Tap("escape");
		Assert.NotNull(GameObject.Find("Pause(Clone)"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(0, AudioListener.volume);
		Assert.False(Controller.canPlay);
		float z = road.player.transform.position.z;
		Engine.Run(1);
		Assert.Equal(z, road.player.transform.position.z);
		Scene.ClickCanvas(0, 0);
		Assert.Null(GameObject.Find("Pause(Clone)"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Assert.True(Controller.canPlay);
		Engine.Run(0.5f);
		Assert.True(road.player.transform.position.z > z);

		// An app pause sets Controller.paused on the next frame; escape then clears it, and no
		// Pause clone remains.
		Engine.ApplicationPause(true);
		Engine.Frame();
		Assert.True(Controller.paused);
		Scene.Tap("escape");
		Assert.False(Controller.paused);
		Assert.Null(GameObject.Find("Pause(Clone)"));

		Engine.ApplicationPause(true);
		Engine.Frame();
		// Home restores timeScale to 1 and clears paused at once, and MainMenu is loaded within
		// four seconds.
		Scene.ClickCanvas(200, 0);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Controller.paused);
		Engine.Run(4);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TheScoreTableBanksTheTotalSavesShowsRanksAndLeaves()
	{
		Scene.Boot();
		Scene.Load("Location_01");
		Controller.distance = 1200.4f;
		Controller.highSpeed = 300;
		Controller.overtakes = 500;
		Controller.totalAmount = 1000;
		Controller.player02 = 1;
		GameObject table = new GameObject("ScoreTable");
		ScoreTable_Info_Total total = Scene.Place(table.AddComponent<ScoreTable_Info_Total>(), 0, 0);
		ScoreTable_Info_Distance distance = table.AddComponent<ScoreTable_Info_Distance>();
		ScoreTable_Info_HighSpeed highSpeed = table.AddComponent<ScoreTable_Info_HighSpeed>();
		ScoreTable_Info_OverTakes overtakes = table.AddComponent<ScoreTable_Info_OverTakes>();
		Scene.Button("Ranking", 200, 0).AddComponent<ScoreTable_Button_Ranking>();
		Scene.Button("Restart", 400, 0).AddComponent<ScoreTable_Button_Restart>().loading = Engine.Prefab("LoadingRestart");
		GameObject home = Scene.Texture("Home", 640, 360);
		home.AddComponent<ScoreTable_Button_Home>().Loading = Engine.Prefab("LoadingHome");
		Engine.Frame();

		// One frame banks 1200.4 + 300 + 500 = 2000.4 onto 1000, giving 3000.4, which is saved as
		// 3000. The labels show 2000 and 1200m, and Player02 and Location01 are saved as 1.
		Assert.Equal(2000.4f, Controller.total, 2);
		Assert.Equal(3000.4f, Controller.totalAmount, 2);
		Assert.Equal(3000, PlayerPrefs.GetInt("TotalAmount"));
		Assert.Equal(1, PlayerPrefs.GetInt("Player02"));
		Assert.Equal(1, PlayerPrefs.GetInt("Location01"));
		Assert.Equal("2000", total.text);
		Assert.Equal("1200m", distance.text);
		Assert.Equal("300", highSpeed.text);
		Assert.Equal("500", overtakes.text);

		// Ranking submits the rounded 2000 and shows LEADERBOARD_ID, and Restart spawns
		// LoadingRestart. A click on the Home texture stops play and spawns LoadingHome.
		Scene.ClickCanvas(200, 0);
		Assert.Equal(new long[] { 2000 }, GoogleGPGS.Instance().scores["LEADERBOARD_ID"]);
		Assert.Contains("ShowLeaderboard LEADERBOARD_ID", GoogleGPGS.Instance().calls);
		Scene.ClickCanvas(400, 0);
		Assert.NotNull(GameObject.Find("LoadingRestart(Clone)"));
		Controller.canPlay = true;
		Scene.Click(640, 360);
		Assert.False(Controller.canPlay);
		Assert.NotNull(GameObject.Find("LoadingHome(Clone)"));
	}
}
