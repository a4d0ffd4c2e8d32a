// Stand-in for the engine's static services (UnityEngine): time, screen, input, immediate-mode GUI,
// levels, PlayerPrefs and the log, with only the members the game's scripts call. Not the engine.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	// Waits in scaled time.
	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	// The host sets the size and orientation.
	public static class Screen
	{
		public static int width = 1280, height = 720;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static int sleepTimeout;
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		static string Key(KeyCode key) { return key.ToString().ToLowerInvariant(); }

		public static bool GetKey(string name) { return Engine.keysNow.Contains(name); }
		public static bool GetKeyDown(string name) { return GetKey(name) && !Engine.keysBefore.Contains(name); }
		public static bool GetKeyUp(string name) { return !GetKey(name) && Engine.keysBefore.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(Key(key)); }
		public static bool GetKeyUp(KeyCode key) { return GetKeyUp(Key(key)); }

		public static bool GetMouseButton(int button) { return button == 0 && Engine.mouseNow; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.mouseNow && !Engine.mouseBefore; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !Engine.mouseNow && Engine.mouseBefore; }
		public static Vector3 mousePosition { get { return Engine.mousePosition; } }

		public static int touchCount { get { return Engine.touches.Length; } }
		public static Touch[] touches { get { return Engine.touches; } }
	}

	public class GUISkin : Object { }
	public class GUIStyle { }

	// Immediate-mode GUI: GUI space is y down and divided by the scale of GUI.matrix.
	public static class GUI
	{
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		static bool Over(Rect rect)
		{
			Vector3 m = Input.mousePosition;
			return rect.Contains(new Vector2(m.x / matrix.scale.x, (Screen.height - m.y) / matrix.scale.y));
		}

		// True on the frame the mouse button is released inside rect.
		public static bool Button(Rect rect, string text) { return Input.GetMouseButtonUp(0) && Over(rect); }
		public static bool Button(Rect rect, string text, GUIStyle style) { return Button(rect, text); }

		// True on each frame the mouse button is held inside rect.
		public static bool RepeatButton(Rect rect, string text, GUIStyle style) { return Input.GetMouseButton(0) && Over(rect); }

		public static void Box(Rect rect, string text, GUIStyle style) { }
		public static void DrawTexture(Rect rect, Texture texture) { }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel { get { return Engine.levels.IndexOf(loadedLevelName); } }

		// Takes effect at the end of the frame.
		public static void LoadLevel(string name) { Engine.levelToLoad = name; }

		public static void Quit() { PlayerPrefs.Save(); Engine.quit = true; }
	}

	// Kept in the text file the host names: a line a key, "key<TAB>i|s<TAB>value".
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		internal static bool loaded;

		static Dictionary<string, object> Values()
		{
			if (loaded) return values;
			loaded = true;
			if (Engine.prefsFile != null && File.Exists(Engine.prefsFile))
				foreach (string line in File.ReadAllLines(Engine.prefsFile))
				{
					string[] f = line.Split('\t');
					if (f.Length == 3) values[f[0]] = f[1] == "i" ? (object)int.Parse(f[2]) : f[2];
				}
			return values;
		}

		public static int GetInt(string key) { object v; return Values().TryGetValue(key, out v) && v is int ? (int)v : 0; }
		public static void SetInt(string key, int value) { Values()[key] = value; }
		public static string GetString(string key) { object v; return Values().TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetString(string key, string value) { Values()[key] = value; }

		public static void Save()
		{
			if (Engine.prefsFile == null) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values())
				lines.Add(kv.Key + "\t" + (kv.Value is int ? "i" : "s") + "\t" + kv.Value);
			File.WriteAllLines(Engine.prefsFile, lines);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }
	}
}
