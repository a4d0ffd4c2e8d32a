using System;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds what a scene holds and drives the engine stand-in as a player would.
static class Scene
{
	// A fresh engine, and every static of the scripts back to its first value.
	public static void Reset()
	{
		Engine.Reset();
		foreach (Type t in typeof(Controller).Assembly.GetTypes())
		{
			if (t.IsGenericTypeDefinition) continue;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			if (t.TypeInitializer != null) t.TypeInitializer.Invoke(null, null);
		}
	}

	// The first scene's object: the Controller script with its music.
	public static GameObject Controller()
	{
		GameObject controller = new GameObject("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		return controller;
	}

	// Presses the mouse at a screen point (y up) for one frame and releases it on the next.
	public static void Click(float x, float y)
	{
		Engine.mousePosition = new Vector3(x, y, 0);
		Engine.mouseHeld = true;
		Engine.Frame();
		Engine.mouseHeld = false;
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
