using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds what a scene holds and drives the engine stand-in as a player would.
static class Scene
{
	static Dictionary<FieldInfo, object> firstValues;

	// A fresh engine, and every static of the scripts back to its first value.
	public static void Reset()
	{
		Engine.Reset();
		if (firstValues == null)
		{
			firstValues = new Dictionary<FieldInfo, object>();
			foreach (Type t in typeof(Controller).Assembly.GetTypes())
				if (!t.IsGenericTypeDefinition)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
						if (!f.IsLiteral && !f.IsInitOnly) firstValues[f] = f.GetValue(null);
		}
		foreach (KeyValuePair<FieldInfo, object> first in firstValues) first.Key.SetValue(null, first.Value);
	}

	// The first scene's object: the Controller script with its music.
	public static GameObject Controller()
	{
		GameObject controller = new GameObject("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		return controller;
	}

	// Boots as the first scene does and waits for the main menu.
	public static GameObject Boot(string music = "ON")
	{
		Reset();
		PlayerPrefs.SetString("Music", music);
		GameObject controller = Controller();
		Engine.Run(6.1f);
		return controller;
	}

	// An on-screen button as the menus hold it: GUI_Texture_Multiplescreens at a rect of the
	// 1920x1080 canvas, which sends "Button" to the object's scripts.
	public static GameObject Button(string name, float x, float y, bool prefab = false)
	{
		GameObject button = prefab ? Engine.Prefab(name) : new GameObject(name);
		Place(button.AddComponent<GUI_Texture_Multiplescreens>(), x, y);
		return button;
	}

	// Sets the landscape rect of an OnGUI control to 100x100 at (x, y) of the 1920x1080 canvas.
	public static T Place<T>(T gui, float x, float y) where T : Component
	{
		typeof(T).GetField("xPositionLandScape").SetValue(gui, x);
		typeof(T).GetField("yPositionLandScape").SetValue(gui, y);
		typeof(T).GetField("xSizeLandScape").SetValue(gui, 100f);
		typeof(T).GetField("ySizeLandScape").SetValue(gui, 100f);
		return gui;
	}

	// A click in the middle of a 100x100 button at (x, y) of the 1920x1080 canvas.
	public static void ClickCanvas(float x, float y)
	{
		Click((x + 50) * Screen.width / 1920f, Screen.height - (y + 50) * Screen.height / 1080f);
	}

	// A GUITexture of 100x100 pixels centred on the screen point (x, y).
	public static GameObject Texture(string name, float x, float y)
	{
		GameObject texture = new GameObject(name);
		texture.transform.position = new Vector3(x / Screen.width, y / Screen.height, 0);
		texture.transform.localScale = new Vector3(0, 0, 1);
		texture.AddComponent<GUITexture>().pixelInset = new Rect(-50, -50, 100, 100);
		return texture;
	}

	// Prefabs of the four previews of a selection screen, each with the given script.
	public static GameObject[] Previews<T>(string name) where T : Component, new()
	{
		GameObject[] previews = new GameObject[4];
		for (int n = 0; n < 4; n++)
		{
			previews[n] = Engine.Prefab(name + "_0" + (n + 1));
			previews[n].AddComponent<T>();
		}
		return previews;
	}

	// Hands the four previews to a script's fields prefix01 to prefix04.
	public static T Wire<T>(T script, string prefix, GameObject[] previews) where T : Component
	{
		for (int n = 0; n < 4; n++) typeof(T).GetField(prefix + "0" + (n + 1)).SetValue(script, previews[n]);
		return script;
	}

	// Loads a level and runs the frame that ends with it.
	public static void Load(string level)
	{
		Application.LoadLevel(level);
		Engine.Frame();
	}

	public static GameObject Child(GameObject parent, GameObject child)
	{
		child.transform.parent = parent.transform;
		return child;
	}

	// Presses the mouse at a screen point (y up) for one frame, releases it on the next, and runs
	// one more so that what the click made has started.
	public static void Click(float x, float y)
	{
		Engine.mousePosition = new Vector3(x, y, 0);
		Engine.mouseHeld = true;
		Engine.Frame();
		Engine.mouseHeld = false;
		Engine.Frame();
		Engine.Frame();
	}

	// Holds a key for one frame and releases it on the next.
	public static void Tap(string key)
	{
		Engine.keys.Add(key);
		Engine.Frame();
		Engine.keys.Remove(key);
		Engine.Frame();
	}
}
