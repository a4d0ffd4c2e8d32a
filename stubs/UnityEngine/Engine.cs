// Stand-in for the engine's player loop and the host's side of it: the scene, the frame in the
// engine's order, messages by name, coroutines, Instantiate, Destroy and level loads. Its public
// members (Reset, Frame, Run, SetLevels, Prefab, the input and the PlayerPrefs file) are the host
// surface that the example and the tests drive. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly HashSet<GameObject> destroying = new HashSet<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		internal static List<string> levels = new List<string>();
		internal static string levelToLoad;
		internal static double time;

		// What the host says is held this frame; the engine derives Down and Up from the change.
		public static readonly HashSet<string> keys = new HashSet<string>();
		public static bool mouseHeld;
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		internal static HashSet<string> keysBefore = new HashSet<string>(), keysNow = new HashSet<string>();
		internal static bool mouseBefore, mouseNow;

		public static string prefsFile;
		public static bool quit;

		static long frameCount;

		class Routine { public MonoBehaviour owner; public IEnumerator body; public double resumeAt; public long stepped; }

		public static void Reset()
		{
			scene.Clear(); destroying.Clear(); routines.Clear(); touching.Clear();
			levels = new List<string>(); levelToLoad = null; time = 0; quit = false;
			keys.Clear(); mouseHeld = false; mousePosition = new Vector3(0, 0, 0); touches = new Touch[0];
			keysBefore.Clear(); keysNow.Clear(); mouseBefore = mouseNow = false;
			Application.loadedLevelName = "";
			Time.deltaTime = 0; Time.timeScale = 1; AudioListener.volume = 1;
			Screen.width = 1280; Screen.height = 720; Screen.orientation = ScreenOrientation.LandscapeLeft;
			GUI.depth = 0; GUI.skin = null; GUI.matrix = Matrix4x4.identity;
			Random.InitState(1);
			prefsFile = null; PlayerPrefs.loaded = false; PlayerPrefs.values.Clear();
			AdmobAd.instance = null; AppLovin.calls.Clear(); ChartboostAd.instance = null; GoogleGPGS.instance = null;
			GoogleIAB.instance = null; NativeToolbox.DialogKit.calls.Clear(); NativeToolbox.MediaKit.calls.Clear();
		}

		public static void SetLevels(params string[] names) { levels = new List<string>(names); }

		// A template kept out of the scene: it gets no messages and Find does not see it.
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		// The app going to the background, as the phone tells the engine.
		public static void ApplicationPause(bool paused) { foreach (GameObject go in scene.ToArray()) Send(go, "OnApplicationPause", paused); }

		public static void Run(float seconds, float step = 0.02f)
		{
			for (float t = 0; t < seconds - step / 2 && !quit; t += step) Frame(step);
		}

		public static void Frame(float step = 0.02f)
		{
			keysBefore = keysNow; keysNow = new HashSet<string>(keys);
			mouseBefore = mouseNow; mouseNow = mouseHeld;
			frameCount++;
			Time.deltaTime = step * Time.timeScale;
			time += Time.deltaTime;

			foreach (MonoBehaviour b in Behaviours(false))
				if (!b.started) { b.started = true; Call(b, "Start", null); }
			foreach (MonoBehaviour b in Behaviours(true)) Call(b, "Update", null);
			foreach (Routine r in routines.ToArray())
				if (r.resumeAt <= time + 1e-5 && r.stepped < frameCount && routines.Contains(r)) Step(r);
			// Triggers are checked here, after Update and coroutines, and need no Rigidbody, and
			// OnTriggerExit is never sent. In the engine, trigger messages come from the physics
			// step before Update, need a Rigidbody on one of the colliders, and include
			// OnTriggerExit.
			Triggers();
			foreach (MonoBehaviour b in Behaviours(true)) Call(b, "LateUpdate", null);
			foreach (MonoBehaviour b in Behaviours(true))
			{
				GUI.matrix = Matrix4x4.identity;
				// OnGUI runs once per frame here, while the engine calls it several times a frame,
				// once per GUI event.
				Call(b, "OnGUI", null);
			}
			// OnMouseDown is sent here after OnGUI, whereas the engine handles mouse events before
			// Update.
			if (Input.GetMouseButtonDown(0))
				foreach (GameObject go in scene.ToArray())
				{
					GUITexture t = go.GetComponent<GUITexture>();
					if (t != null && t.HitTest(Input.mousePosition)) Send(go, "OnMouseDown", null);
				}
			EndOfFrame();
		}

		static void EndOfFrame()
		{
			foreach (GameObject go in new List<GameObject>(destroying)) Remove(go);
			destroying.Clear();
			if (levelToLoad == null) return;
			// A load only renames the level and drops unkept objects. No objects of the new level
			// appear and OnLevelWasLoaded is never sent, unlike the engine.
			Application.loadedLevelName = levelToLoad;
			levelToLoad = null;
			foreach (GameObject go in scene.ToArray())
				if (!Kept(go)) Remove(go);
		}

		static bool Kept(GameObject go) { return go.kept || (go.transform.parent != null && Kept(go.transform.parent.gameObject)); }

		static void Remove(GameObject go)
		{
			foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
			go.destroyed = true;
			scene.Remove(go);
			routines.RemoveAll(r => r.owner.go == go);
			go.transform.parent = null;
		}

		static List<MonoBehaviour> Behaviours(bool started)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in scene.ToArray())
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.enabled && (b.started || !started)) list.Add(b);
				}
			return list;
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		static MethodInfo Method(Type type, string name)
		{
			MethodInfo found;
			if (methods.TryGetValue((type, name), out found)) return found;
			for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1) { found = m; break; }
			return methods[(type, name)] = found;
		}

		// Calls a message by name; one that returns IEnumerator starts as a coroutine.
		static bool Call(MonoBehaviour b, string name, object value)
		{
			MethodInfo m = Method(b.GetType(), name);
			if (m == null) return false;
			object result;
			// As in the engine, a script's exception is logged and the frame goes on.
			try { result = m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { value }); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException); return true; }
			IEnumerator routine = result as IEnumerator;
			if (routine != null) StartCoroutine(b, routine);
			return true;
		}

		internal static bool Send(GameObject go, string name, object value)
		{
			bool taken = false;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				// Disabled behaviours are skipped, so trigger messages never reach them, though
				// the engine sends trigger messages to disabled scripts too.
				if (b != null && b.enabled) taken |= Call(b, name, value);
			}
			return taken;
		}

		internal static void Awake(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null) Call(b, "Awake", null);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			r.stepped = frameCount;
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Debug.Log(e); more = false; }
			if (!more) { routines.Remove(r); return; }
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeAt = wait != null ? time + wait.seconds : 0;
		}

		static void Triggers()
		{
			List<Collider> colliders = new List<Collider>();
			foreach (GameObject go in scene)
				foreach (Component c in go.components)
					if (c is Collider) colliders.Add((Collider)c);
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (a.go == b.go || !(a.isTrigger || b.isTrigger)) continue;
					if (!a.Overlaps(b)) { touching.Remove((a, b)); continue; }
					string message = touching.Add((a, b)) ? "OnTriggerEnter" : "OnTriggerStay";
					Send(a.go, message, b);
					Send(b.go, message, a);
				}
		}

		// Instantiate: a live copy of the object with its children and components, named
		// "<name>(Clone)"; references into the copied hierarchy point at the copies.
		internal static Object Copy(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CopyTree(source, map);
			copy.name = source.name + "(Clone)";
			foreach (Object o in map.Values)
			{
				Component c = o as Component;
				if (c == null || c is Transform) continue;
				// Clone has already copied every field, private ones included, where the engine
				// copies only serialized fields. Only fields holding a single Object are remapped
				// here, not arrays or lists of them.
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						Object value = f.GetValue(c) as Object;
						if (value != null && map.ContainsKey(value)) f.SetValue(c, map[value]);
					}
			}
			foreach (Object o in new List<Object>(map.Values))
				if (o is Component) Awake((Component)o);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name, true);
			copy.tag = source.tag;
			copy.transform.CopyFrom(source.transform);
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components)
			{
				Component clone = (Component)c.Clone();
				clone.go = copy;
				clone.Copied();
				copy.components.Add(clone);
				map[c] = clone;
			}
			foreach (Transform child in source.transform.children)
				CopyTree(child.gameObject, map).transform.parent = copy.transform;
			return copy;
		}
	}
}
