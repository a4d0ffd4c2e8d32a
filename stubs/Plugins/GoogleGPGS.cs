// Stand-in for the Google Play Games plugin: no sign-in service is reached. It prints a line a call,
// keeps the sign-in state, the unlocked achievements and the scores submitted per leaderboard, and
// has no room, as none exists without the real service.
using System.Collections.Generic;
using UnityEngine;

public enum GoogleLeaderboardTimeSpan { AllTime }

public class GoogleParticipant
{
	public string participantId;
}

public class GoogleRoom
{
	public string roomId;
	public List<GoogleParticipant> participants;
}

public class GoogleGPGS
{
	internal static GoogleGPGS instance;
	public readonly List<string> calls = new List<string>();
	public bool loggedIn;
	public readonly HashSet<string> achievements = new HashSet<string>();
	public readonly Dictionary<string, List<long>> scores = new Dictionary<string, List<long>>();

	public static GoogleGPGS Instance() { return instance ?? (instance = new GoogleGPGS()); }

	void Call(string what) { calls.Add(what); Debug.Log("GoogleGPGS." + what); }

	public void Login() { Call("Login"); loggedIn = true; }
	public void Logout() { Call("Logout"); loggedIn = false; }
	public bool IsUserLoggedIn() { return loggedIn; }
	public void UnlockAchievement(string id) { Call("UnlockAchievement " + id); achievements.Add(id); }
	/// <summary>
	/// The steps argument is ignored and the id never enters achievements, whereas the Play Games
	/// service adds the steps to the player's progress on a real incremental achievement.
	/// </summary>
	public void IncrementAchievement(string id, int steps) { Call("IncrementAchievement " + id); }
	public void ShowAchievements() { Call("ShowAchievements"); }
	public void LoadAchievements() { Call("LoadAchievements"); }
	public void ShowLeaderboard(string id) { Call("ShowLeaderboard " + id); }
	public void ShowAllLeaderboards() { Call("ShowAllLeaderboards"); }
	public void LoadLeaderboardMetadata(string id) { Call("LoadLeaderboardMetadata " + id); }
	public void LoadLeaderboardScores(string id, GoogleLeaderboardTimeSpan span) { Call("LoadLeaderboardScores " + id); }
	public void LoadCurrentPlayerLeaderboardScore(string id, GoogleLeaderboardTimeSpan span) { Call("LoadCurrentPlayerLeaderboardScore " + id); }

	public void SubmitScore(string id, long score)
	{
		Call("SubmitScore " + id + " " + score);
		if (!scores.ContainsKey(id)) scores[id] = new List<long>();
		scores[id].Add(score);
	}

	public void ShowInvitationInbox() { Call("ShowInvitationInbox"); }
	public void StartQuickGame(int minOpponents, int maxOpponents, int variant) { Call("StartQuickGame"); }
	public void InvitePlayersToRoom(int minOpponents, int maxOpponents) { Call("InvitePlayersToRoom"); }
	public GoogleRoom GetCurrentRoom() { return null; }
	public string GetSelfParticipantId() { return null; }
	public void LeaveRoom(string roomId) { Call("LeaveRoom"); }
	public void BroadcastReliableMessage(string roomId, byte[] data) { Call("BroadcastReliableMessage"); }
	public void SendReliableMessage(string roomId, string participantId, byte[] data) { Call("SendReliableMessage"); }
	public void BroadcastUnreliableMessage(string roomId, byte[] data) { Call("BroadcastUnreliableMessage"); }
	public void SendUnreliableMessage(string roomId, string participantId, byte[] data) { Call("SendUnreliableMessage"); }
	public void SaveDataToCloud(int slot, byte[] data, bool immediate) { Call("SaveDataToCloud " + slot); }
	public void LoadDataFromCloud(int slot) { Call("LoadDataFromCloud " + slot); }
	public void ShowSavedGames() { Call("ShowSavedGames"); }
	public void SaveGame(byte[] data, Texture cover, string description) { Call("SaveGame " + description); }
}
