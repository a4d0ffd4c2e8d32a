// The start: does the host's part for the first scene, the object named "Controller" with an
// AudioSource and the Controller script, runs about 7 s of frames, and prints what it sees.
using System;
using System.IO;
using UnityEngine;

static class Program
{
	static void Main(string[] args)
	{
		Engine.prefsFile = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "game.prefs");

		GameObject controller = new GameObject("Controller");
		controller.AddComponent<AudioSource>();
		controller.AddComponent<Controller>();
		Engine.Run(7);

		Console.WriteLine("level: " + Application.loadedLevelName);
		Console.WriteLine("music playing: " + controller.GetComponent<AudioSource>().isPlaying);
		Console.WriteLine("balance: " + PlayerPrefs.GetInt("TotalAmount"));
		// Car 1 and track 1 are always owned; the Controller never reads them.
		Console.WriteLine("cars owned: 1" + Owned("Player0"));
		Console.WriteLine("tracks owned: 1" + Owned("Location0"));
	}

	static string Owned(string key)
	{
		string owned = "";
		for (int n = 2; n <= 4; n++)
			if (PlayerPrefs.GetInt(key + n) == 1) owned += " " + n;
		return owned;
	}
}
