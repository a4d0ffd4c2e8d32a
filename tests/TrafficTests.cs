/*
 * Tests the traffic of an endless road: spawners place vehicles ahead of the player, vehicles keep
 * to a side of the road, change lanes with indicators, and stop after a crash or behind another
 * car, while pickups appear, road pieces are destroyed and spinners turn. Each test builds its own
 * Road and objects, advances time with Engine.Frame or Engine.Run, then checks positions and
 * component state. Vehicle builds the vehicle the first two tests share, and Place clones it at a
 * chosen lane and distance.
 */
using UnityEngine;
using Xunit;

public class TrafficTests
{
	// A vehicle as the levels hold it: tagged Vehicle, with a detector box just ahead of it and a
	// lane-change trigger whose indicators start off.
	static Turning_Trigger Vehicle(bool prefab = true)
	{
		GameObject vehicle = prefab ? Engine.Prefab("Vehicle") : new GameObject("Vehicle");
		vehicle.tag = "Vehicle";
		vehicle.AddComponent<Collider>().size = new Vector3(1, 1, 2);
		vehicle.AddComponent<Vehicles>();
		Collider detector = Scene.Child(vehicle, Part("Detector", prefab)).AddComponent<Collider>();
		detector.center = new Vector3(0, 0, 2);
		detector.isTrigger = true;
		detector.gameObject.AddComponent<Detector_Vehicle>();
		Turning_Trigger turning = Scene.Child(vehicle, Part("Turning", prefab)).AddComponent<Turning_Trigger>();
		turning.lightLeft = Scene.Child(turning.gameObject, Part("LightLeft", prefab));
		turning.lightRight = Scene.Child(turning.gameObject, Part("LightRight", prefab));
		turning.lightLeft.AddComponent<Renderer>().enabled = false;
		turning.lightRight.AddComponent<Renderer>().enabled = false;
		return turning;
	}

	static GameObject Part(string name, bool prefab) { return prefab ? Engine.Prefab(name) : new GameObject(name); }

	static GameObject Place(GameObject prefab, float x, float z)
	{
		GameObject clone = (GameObject)Object.Instantiate(prefab);
		clone.transform.position = new Vector3(x, 0, z);
		return clone;
	}

	[Fact]
	public void VehiclesAreSpawnedAheadWhilePlayLastsAndDriveByTheirSideOfTheRoad()
	{
		Road road = new Road();
		GameObject vehicle = Vehicle().transform.parent.gameObject;
		Vehicles_Creator creator = new GameObject("Creator").AddComponent<Vehicles_Creator>();
		creator.vehicles = new[] { vehicle };
		creator.distance = 50;
		creator.position01 = 2; creator.position02 = 1; creator.position03 = -1; creator.position04 = -2;
		// The loop stops after at most 300 frames, so a spawner that never fires fails on the
		// asserts below rather than hanging the test.
		for (int frame = 0; frame < 300 && GameObject.Find("Vehicle(Clone)") == null; frame++) Engine.Frame();
		GameObject spawned = GameObject.Find("Vehicle(Clone)");
		// The spawn lands distance ahead of the player, 50 here, checked to two decimal places.
		Assert.Equal(road.player.transform.position.z + 50, spawned.transform.position.z, 2);
		Assert.Contains(spawned.transform.position.x, new[] { 2f, 1f, -1f, -2f });

		// Cloning the template gives both copies the name Vehicle(Clone); x 2 is expected to drive
		// toward +z and x -2 toward -z.
		GameObject right = Place(vehicle, 2, 500), left = Place(vehicle, -2, 500);
		Engine.Run(1);
		// One second gives about 6.5 units of travel: 500 to about 506.5 on the right and 500 to
		// about 493.5 on the left, facing backward.
		Assert.InRange(right.transform.position.z, 505.5f, 507.5f);
		Assert.InRange(left.transform.position.z, 492.5f, 494.5f);
		Assert.Equal(180, left.transform.eulerAngles.y);
		// The same speed at another frame rate.
		float z = right.transform.position.z;
		Engine.Run(1, 0.01f);
		// With steps of 0.01 seconds the travel stays at about 6.5 units, so speed must be scaled
		// by frame time.
		Assert.InRange(right.transform.position.z - z, 5.9f, 7.1f);
		// RequireReceiver makes Unity report an error if nothing on the vehicle handles Crash.
		right.SendMessage("Crash", SendMessageOptions.RequireReceiver);
		Engine.Run(0.2f);
		Assert.Equal(0, right.GetComponent<Vehicles>().speed);

		Controller.canPlay = false;
		// Object.Destroy takes effect at the end of the frame, so a frame must pass before each
		// new Find, or Find would keep returning the same clone.
		for (GameObject v; (v = GameObject.Find("Vehicle(Clone)")) != null; Engine.Frame()) Object.Destroy(v);
		GameObject behind = Place(vehicle, 3, 800), ahead = Place(vehicle, 3, 802.5f);
		// Renaming keeps these two out of the Vehicle(Clone) search, so the check after the run
		// only concerns what the spawner made.
		behind.name = ahead.name = "Placed";
		Engine.Run(4);
		Assert.Null(GameObject.Find("Vehicle(Clone)"));
		// The rear car, only 2.5 units behind, is expected to stop between 798.5 and 799.5, while
		// the front car never moves.
		Assert.InRange(behind.transform.position.z, 798.5f, 799.5f);
		Assert.Equal(802.5f, ahead.transform.position.z);
	}

	[Fact]
	public void VehiclesChangeLanesWithBlinkingIndicators()
	{
		new Road();
		Turning_Trigger[] turnings = new Turning_Trigger[8];
		for (int n = 0; n < turnings.Length; n++)
		{
			turnings[n] = Vehicle(false);
			// Eight cars start in one lane at x 2, 20 units apart, from z 100 to 240.
			turnings[n].transform.parent.position = new Vector3(2, 0, 100 + 20 * n);
		}
		int blinks = 0, moved = 0;
		for (int frame = 0; frame < 150; frame++)
		{
			Engine.Frame();
			foreach (Turning_Trigger turning in turnings)
				if (turning.lightLeft.renderer.enabled || turning.lightRight.renderer.enabled) blinks++;
		}
		foreach (Turning_Trigger turning in turnings)
		{
			float x = turning.transform.parent.position.x;
			if (x != 2) moved++;
			// Lane changes must stay between about 0 and 3, counting any frame with a lit
			// indicator.
			Assert.InRange(x, -0.1f, 3.2f);
		}
		Assert.True(moved > 0 && blinks > 0);
		Engine.Run(0.5f);
		// Half a second later every change has finished, turn is false and both indicators are
		// off.
		Assert.All(turnings, t => Assert.False(t.turn || t.lightLeft.renderer.enabled || t.lightRight.renderer.enabled));
	}

	[Fact]
	public void PickupsAndPlacedVehiclesAppearPassedRoadPiecesGoAndPickupsSpin()
	{
		Road road = new Road();
		Object_Creator pickups = new GameObject("Pickups").AddComponent<Object_Creator>();
		pickups.@object = new[] { Engine.Prefab("Coin") };
		pickups.intervalA = 1;
		pickups.intervalB = 2;
		GameObject dt = new GameObject("DT");
		dt.transform.position = new Vector3(1.5f, 0, 80);
		dt.AddComponent<Vehicles_Creator_DT>().vehicles = new[] { Engine.Prefab("Truck") };
		Vehicles_Creator_Double_Center two = new GameObject("Two").AddComponent<Vehicles_Creator_Double_Center>();
		two.position01 = 5; two.position02 = 6; two.position03 = 7;
		Vehicles_Creator_Triple_Center three = new GameObject("Three").AddComponent<Vehicles_Creator_Triple_Center>();
		three.position01 = 8; three.position02 = 9;
		GameObject piece = new GameObject("RoadPiece");
		Road.Trigger<Level_Destructor>("End", 0, 30).transform.parent = piece.transform;
		RotateObjects spinner = new GameObject("Spinner").AddComponent<RotateObjects>();
		spinner.angle = "Y";

		Engine.Run(0.5f);
		Assert.Equal(new Vector3(1.5f, 0, 80), GameObject.Find("Truck(Clone)").transform.position);
		Assert.Contains(two.transform.position.x, new[] { 5f, 6f, 7f });
		Assert.Contains(three.transform.position.x, new[] { 8f, 9f });
		// 80 degrees after half a second means the spinner turns at about 160 degrees per second
		// about Y.
		Assert.Equal(80, spinner.transform.eulerAngles.y, 1);
		// A UnityEngine.Object converts to false once destroyed, so this checks the road piece
		// still exists.
		Assert.True(piece);
		Assert.Null(GameObject.Find("Coin(Clone)"));

		Engine.Run(3.6f);
		// With intervals of 1 and 2, no coin appears by 0.5 seconds, but one has appeared by 4.1
		// seconds.
		Assert.NotNull(GameObject.Find("Coin(Clone)"));
		Assert.False(piece);
	}
}
