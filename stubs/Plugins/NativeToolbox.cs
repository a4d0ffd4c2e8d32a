// Stand-in for the native dialog plugin (NativeToolbox): the phone's rate dialog and share sheet.
// It prints a line a call and keeps it.
using System.Collections.Generic;
using UnityEngine;

namespace NativeToolbox
{
	public static class DialogKit
	{
		public static readonly List<string> calls = new List<string>();

		public static void CreateRateItDialog(string title, string message, string rate, string later, string never)
		{
			calls.Add(title);
			Debug.Log("DialogKit.CreateRateItDialog " + title);
		}
	}

	public static class MediaKit
	{
		public static readonly List<string> calls = new List<string>();

		public static void ShareLink(string url, string text)
		{
			calls.Add(url);
			Debug.Log("MediaKit.ShareLink " + url);
		}
	}
}
