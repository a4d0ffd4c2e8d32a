/*
 * Drives the simulated game loop through Engine.Frame and Engine.Run and checks the player car. A
 * new run clears the leftover score and crash, the speed climbs toward a cap that itself rises,
 * and keys and on-screen holds steer and brake. In a loaded location the chosen car appears in its
 * colour, the cameras take their places and the ready and go messages come and go. Each test
 * builds its objects first, then advances time and reads static Controller and Player fields, so
 * the assertions depend on the order of the steps.
 */
using UnityEngine;
using Xunit;

public class DrivingTests
{
	[Fact]
	public void ARunStartsAfreshAndTheCarSpeedsUpUnderARisingCapAndSteersByKeysWithinTheRoad()
	{
		Road road = new Road();
		// Leftover values from an earlier run; the first frame must replace them, which the
		// asserts after it check.
		Controller.score = 700;
		Controller.crashed = true;
		Engine.Frame();
		Assert.True(Controller.canPlay);
		Assert.False(Controller.crashed);
		Assert.Equal(0, Controller.score);
		Assert.Equal(1, Controller.plays);
		Assert.Equal(0, Controller.roadDivision);

		// After one second the speed is near 10 and the cap near 20.4. Three more seconds push the
		// speed past 21, so the cap has grown beyond its first value and the speed stays within
		// 0.2 of it.
		Engine.Run(1);
		Assert.InRange(road.driver.speed, 9.7f, 10.2f);
		Assert.InRange(road.driver.maxSpeed, 20.3f, 20.5f);
		Engine.Run(3);
		Assert.InRange(road.driver.speed, 21, road.driver.maxSpeed + 0.2f);
		Assert.Equal(road.driver.speed, Controller.player_speed);
		Assert.True(road.player.transform.position.z > 50);

		// One second held right puts x between 3.679 and 3.9, and 1.5 s held left carries the car
		// past the centre to between -3.8 and -3.587. Both bounds stop short of 4 in either
		// direction.
		Engine.keys.Add("right");
		Engine.Run(1);
		Assert.InRange(road.player.transform.position.x, 3.679f, 3.9f);
		Engine.keys.Clear();
		Engine.keys.Add("left");
		Engine.Run(1.5f);
		Assert.InRange(road.player.transform.position.x, -3.8f, -3.587f);
		Engine.keys.Clear();
		// A single frame with no keys must clear both turn flags.
		Engine.Frame();
		Assert.False(Player.turnLeft || Player.turnRight);
	}

	[Fact]
	public void OnScreenButtonsSteerAndBrakeWithSkidMarksLightAndTilt()
	{
		Road road = new Road();
		Player_Rotation tilt = road.player.AddComponent<Player_Rotation>();
		Transform light = new GameObject("BrakeLight").AddComponent<Brake_Light>().transform;
		Engine.Run(2);

		// The asserts after each call show what it does: Hold(0) turns left, Hold(null) releases
		// and Hold(1700) brakes.
		Road.Hold(0);
		Engine.Run(0.5f);
		Assert.True(Player.turnLeft);
		Assert.True(road.player.transform.position.x < -3);
		// Half a second of turning tilts the car to between -3 and -3.9; half a second after
		// release the tilt is back within ±1.
		Assert.InRange(tilt.rotateAngle, -3.9f, -3);
		Road.Hold(null);
		Engine.Run(0.5f);
		Assert.False(Player.turnLeft);
		Assert.InRange(tilt.rotateAngle, -1, 1);

		float speed = road.driver.speed;
		Road.Hold(1700);
		Engine.Run(0.2f);
		Assert.True(Player.braking);
		// 0.2 s of braking must remove 8 to 11 from the speed, which is roughly 40 to 55 per
		// second.
		Assert.InRange(road.driver.speed, speed - 11, speed - 8);
		Assert.Single(GameObject.Find("Button_Brake").GetComponent<AudioSource>().oneShots);
		Assert.Same(GameObject.Find("Skid_Emitter_Right").transform, GameObject.Find("SkidMark(Clone)").transform.parent);
		// Exact float comparison: while braking the brake light's scale must be this value, and
		// two frames after release it must be 0.
		Assert.Equal(0.001017407f, light.localScale.x);
		Road.Hold(null);
		// Two frames are stepped before the check, so release must take effect within two frames.
		Engine.Frame();
		Engine.Frame();
		Assert.False(Player.braking);
		Assert.Equal(0, light.localScale.x);
	}

	[Fact]
	public void TheChosenCarInItsColourTheCamerasAndReadyThenGo()
	{
		Scene.Boot();
		Controller.player = 3;
		Controller.color = "Purple";
		Scene.Load("Location_01");
		GameObject player = new GameObject("Player");
		GameObject emitter = Scene.Child(player, new GameObject("Emitter"));
		emitter.transform.position = new Vector3(1, 0, 0);
		GameObject[] cars = Scene.Previews<Car_Color_Update>("Car");
		foreach (GameObject car in cars) car.AddComponent<Renderer>();
		Scene.Wire(emitter.AddComponent<Player_Emitter>(), "car_", cars);
		new GameObject("Camera").AddComponent<SmoothFollow>().target = player.transform;
		Transform fixedCamera = new GameObject("FixedCamera").AddComponent<CameraPosition>().transform;
		new GameObject("Ready").AddComponent<Message_Ready>().message_Go = Road.Prefab<Message_Go>("Go");
		Engine.Frame();

		// With Controller.player set to 3, the Car_03 preview is cloned under the emitter at the
		// emitter's x of 1.
		GameObject chosen = GameObject.Find("Car_03(Clone)");
		Assert.Same(emitter.transform, chosen.transform.parent);
		Assert.Equal(1, chosen.transform.position.x);
		// The material colour is read only after a second frame.
		Engine.Frame();
		Assert.Equal((Color)new Color32(51, 3, 70, 255), chosen.GetComponent<Renderer>().material.color);

		// With the player at z 10, the follow camera settles at z 7 (3 behind) and y 1.5 to 1.8. A
		// 720-wide portrait screen then moves the fixed camera's x from 38.66 to 37.72 and the
		// follow camera to z 5.8 (4.2 behind).
		player.transform.position = new Vector3(0, 0, 10);
		Engine.Run(1);
		Transform camera = GameObject.Find("Camera").transform;
		Assert.Equal(7, camera.position.z, 3);
		Assert.InRange(camera.position.y, 1.5f, 1.8f);
		Assert.Equal(38.66f, fixedCamera.position.x);
		Screen.width = 720;
		Screen.orientation = ScreenOrientation.Portrait;
		Engine.Frame();
		Assert.Equal(37.72f, fixedCamera.position.x);
		Assert.Equal(5.8f, camera.position.z, 3);

		// About 2.1 s after the start Ready is gone and its Go clone exists; two seconds later the
		// clone has gone too.
		Engine.Run(1.1f);
		Assert.Null(GameObject.Find("Ready"));
		Assert.NotNull(GameObject.Find("Go(Clone)"));
		Engine.Run(2);
		Assert.Null(GameObject.Find("Go(Clone)"));
	}
}
