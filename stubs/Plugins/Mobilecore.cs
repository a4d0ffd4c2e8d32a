// Stand-in for the MobileCore ads plugin (UnityAndroid): no ad network is reachable, so an
// interstitial is answered at once with the no-connection confirmation. It prints a line a call and
// keeps it.
using System.Collections.Generic;
using UnityEngine;

namespace UnityAndroid
{
	public interface MobilecoreCallbackListener { }
	public interface MobilecoreOnAdUnitEventListener { }

	public class MobilecoreUserProperties
	{
		public void setAgeRange(int from, int to) { }
		public void setGender(int gender) { }
	}

	public class MobilecoreAndroid
	{
		readonly GameObject receiver;
		public readonly List<string> calls = new List<string>();

		public MobilecoreAndroid(string devHash, int campaignId, GameObject receiver, MobilecoreUserProperties properties, string[] paidEvents)
		{
			this.receiver = receiver;
			Call("MobilecoreAndroid " + devHash);
		}

		void Call(string what) { calls.Add(what); Debug.Log("MobilecoreAndroid." + what); }

		public void SetAdUnitEventListener() { Call("SetAdUnitEventListener"); }
		public void ShowStickee() { Call("ShowStickee"); }
		public void HideStickee() { Call("HideStickee"); }

		public void ShowInterstitial()
		{
			Call("ShowInterstitial");
			receiver.SendMessage("OnConfirmation", "INTERSTITIAL_NO_CONNECTION");
		}
	}
}
