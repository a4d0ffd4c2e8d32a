using UnityEngine;

// The gameplay scene as a level holds it, after the boot: the run's controller, the skid emitters,
// the on-screen controls (each GUI_Texture_Button_Down with its button script; the left one, whose
// script also reads the left arrow, last), the arrow-key controls, the fuel gauge, the HUD and the
// player's car tagged Player, updated in that order.
class Road
{
	public GameObject player, scoreTable;
	public Player driver;
	public AudioClip crashAudio = new AudioClip(), skidAudio = new AudioClip();

	public Road()
	{
		Scene.Boot();
		Scene.Load("Location_01");
		Controller_GamePlay run = new GameObject("GamePlay").AddComponent<Controller_GamePlay>();
		run.roadDivision = 0;
		run.turningDivision = -1;
		foreach (string side in new[] { "Skid_Emitter_Right", "Skid_Emitter_Left" })
			new GameObject(side).AddComponent<SkidEmitter>().skidMark = Prefab<SkidMark>("SkidMark");
		Control<Button_TurnRight>(300);
		Button_Brake brake = Control<Button_Brake>(1700);
		brake.gameObject.AddComponent<AudioSource>();
		brake.skidAudio = skidAudio;
		Control<Button_TurnLeft>(0);
		new GameObject("Left").AddComponent<GamePlay_Button_Left>();
		new GameObject("Right").AddComponent<GamePlay_Button_Right>();
		scoreTable = Prefab<ScoreTable_Info_Total>("ScoreTable");
		GamePlay_Fuel fuel = new GameObject("Fuel").AddComponent<GamePlay_Fuel>();
		fuel.messageNoFuel = Engine.Prefab("NoFuel");
		fuel.scoreTable = scoreTable;
		new GameObject("Distance").AddComponent<GamePlay_Info_Distance>();
		new GameObject("HighSpeed").AddComponent<GamePlay_Info_HighSpeed>();

		player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<Collider>().size = new Vector3(1, 1, 2);
		player.AddComponent<AudioSource>();
		driver = player.AddComponent<Player>();
		driver.crashAudio = crashAudio;
		driver.crashEffect = Engine.Prefab("Explosion");
		driver.messageScoreS = Engine.Prefab("ScoreS");
		driver.messageScoreM = Engine.Prefab("ScoreM");
		driver.messageScoreL = Engine.Prefab("ScoreL");
		driver.messageFuel = Engine.Prefab("MessageFuel");
		driver.scoreTable = scoreTable;
		driver.fuel = fuel.gameObject;
	}

	public static GameObject Prefab<T>(string name) where T : Component, new()
	{
		GameObject prefab = Engine.Prefab(name);
		prefab.AddComponent<T>();
		return prefab;
	}

	static T Control<T>(float x) where T : Component, new()
	{
		GameObject control = new GameObject(typeof(T).Name);
		Scene.Place(control.AddComponent<GUI_Texture_Button_Down>(), x, 900);
		return control.AddComponent<T>();
	}

	// Holds the mouse on the on-screen control at x, or lets go when x is null.
	public static void Hold(float? x)
	{
		Engine.mouseHeld = x != null;
		if (x != null) Engine.mousePosition = new Vector3((x.Value + 50) * Screen.width / 1920f, Screen.height - 950 * Screen.height / 1080f, 0);
	}

	// A trigger box on the road ahead, at (x, z).
	public static GameObject Trigger<T>(string name, float x, float z) where T : Component, new()
	{
		GameObject trigger = new GameObject(name);
		trigger.transform.position = new Vector3(x, 0, z);
		trigger.AddComponent<Collider>().isTrigger = true;
		trigger.AddComponent<T>();
		return trigger;
	}
}
