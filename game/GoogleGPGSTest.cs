/*
 * Shows a test panel of buttons, three per row, that call the shared GoogleGPGS instance for
 * sign-in, leaderboards, achievements, real-time rooms and messaging, and cloud and saved-game
 * storage. OnGUI redraws every button each frame and runs the call for the one pressed. Room
 * buttons first fetch the current room and do nothing when there is none. Update quits on Escape.
 */
using UnityEngine;

public class GoogleGPGSTest : MonoBehaviour {

	/// <summary>
	/// These are public so the Inspector can override them, and each is passed unchanged to the
	/// leaderboard or achievement calls below.
	/// </summary>
	public string leaderboardId = "your_leaderboard_id";
	public string achievementIdToBeUnlocked = "achievement_id_to_be_unlocked";
	public string achievementIdToBeIncremented = "achievement_id_to_be_incremented";
	
	/// <summary>
	/// Each button is (shorter screen side - 40) / 3 wide, fixed when the component is created.
	/// </summary>
	private float _buttonWidth = (Mathf.Min(Screen.height, Screen.width) - 40f) / 3f;
	private float _buttonHeight = 60f;
	
	void OnGUI () {
		// Rows step 70 pixels (60 height plus a 10 gap) from y = 10 to y = 500, eight rows in all.
		if(GUI.Button(new Rect(10f, 10f, _buttonWidth, _buttonHeight), "Login")) {
			GoogleGPGS.Instance().Login();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 10, _buttonWidth, _buttonHeight), "Logout")) {
			GoogleGPGS.Instance().Logout();
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 10, _buttonWidth, _buttonHeight), "Load Leaderboard\nMetadata")) {
			GoogleGPGS.Instance().LoadLeaderboardMetadata(leaderboardId);
		}
		
		if(GUI.Button(new Rect(10f, 80, _buttonWidth, _buttonHeight), "Load Leaderboard\nScores")) {
			// Both score loads ask for the all-time span of the same leaderboard.
			GoogleGPGS.Instance().LoadLeaderboardScores(leaderboardId, GoogleLeaderboardTimeSpan.AllTime);
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 80f, _buttonWidth, _buttonHeight), "Load Current Player's\nScore Data")) {
			GoogleGPGS.Instance().LoadCurrentPlayerLeaderboardScore(leaderboardId, GoogleLeaderboardTimeSpan.AllTime);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 80f, _buttonWidth, _buttonHeight), "Load Achievements")) {
			GoogleGPGS.Instance().LoadAchievements();
		}
		
		if(GUI.Button(new Rect(10f, 150, _buttonWidth, _buttonHeight), "Show All\nLeaderboards")) {
			GoogleGPGS.Instance().ShowAllLeaderboards();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 150, _buttonWidth, _buttonHeight), "Show Achievements")) {
			GoogleGPGS.Instance().ShowAchievements();
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 150f, _buttonWidth, _buttonHeight), "IsUserLoggedIn")) {
			// This only logs the result; no other button on the panel checks login first.
			Debug.Log ("IsUserLoggedIn: " + GoogleGPGS.Instance().IsUserLoggedIn());
		}
		
		if(GUI.Button(new Rect(10f, 220, _buttonWidth, _buttonHeight), "Submit Score")) {
			// Fixed test values: a score of 100 here and an increment of 1 below.
			GoogleGPGS.Instance().SubmitScore(leaderboardId, 100);
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 220, _buttonWidth, _buttonHeight), "Unlock\nAchievement")) {
			GoogleGPGS.Instance().UnlockAchievement(achievementIdToBeUnlocked);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 220f, _buttonWidth, _buttonHeight), "Increment\nAchievement")) {
			GoogleGPGS.Instance().IncrementAchievement(achievementIdToBeIncremented, 1);
		}
		
		if(GUI.Button(new Rect(10f, 290, _buttonWidth, _buttonHeight), "Show Invitation Inbox")) {
			GoogleGPGS.Instance().ShowInvitationInbox();
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 290, _buttonWidth, _buttonHeight), "Start QuickGame")) {
			GoogleGPGS.Instance().StartQuickGame(1, 1, 0);
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 290f, _buttonWidth, _buttonHeight), "Invite Players\nto Room")) {
			GoogleGPGS.Instance().InvitePlayersToRoom(1, 1);
		}
		
		if(GUI.Button(new Rect(10f, 360, _buttonWidth, _buttonHeight), "Leave Room")) {
			// A null room means there is nothing to leave, so the button does nothing.
			GoogleRoom room = GoogleGPGS.Instance().GetCurrentRoom();
			if(room != null)
			{
				GoogleGPGS.Instance().LeaveRoom(room.roomId);
			}
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 360, _buttonWidth, _buttonHeight), "Broadcast\nReliable Message")) {
			GoogleRoom room = GoogleGPGS.Instance().GetCurrentRoom();
			if(room != null)
			{
				// Every send and save button uses this same fixed 8-byte payload.
				byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
				GoogleGPGS.Instance().BroadcastReliableMessage(room.roomId, data);
			}
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 360f, _buttonWidth, _buttonHeight), "Send\nReliable Message")) {
			GoogleRoom room = GoogleGPGS.Instance().GetCurrentRoom();
			if(room != null)
			{
				// The local id is needed to avoid sending to oneself; without it, or with no
				// participants, nothing is sent.
				string selfParticipantId = GoogleGPGS.Instance().GetSelfParticipantId();
				if(selfParticipantId != null && room.participants != null && room.participants.Count > 0)
				{
					int count = room.participants.Count;
					// Sends to the first participant whose id is non-null and unlike the local
					// one, then stops, so at most one message goes out; for participants [self, A,
					// B], only A receives it.
					for(int i=0; i<count; i++)
					{
						GoogleParticipant participant = room.participants[i];
						if(participant != null)
						{
							string participantId = participant.participantId;
							if(participantId != null && !participantId.Equals(selfParticipantId))
							{
								byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
								GoogleGPGS.Instance().SendReliableMessage(room.roomId, participantId, data);
								break;
							}
						}
					}
				}
			}
		}
		
		if(GUI.Button(new Rect(10f, 430, _buttonWidth, _buttonHeight), "Broadcast\nUnreliable Message")) {
			GoogleRoom room = GoogleGPGS.Instance().GetCurrentRoom();
			if(room != null)
			{
				byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
				GoogleGPGS.Instance().BroadcastUnreliableMessage(room.roomId, data);
			}
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 430, _buttonWidth, _buttonHeight), "Send\nUnreliable Message")) {
			GoogleRoom room = GoogleGPGS.Instance().GetCurrentRoom();
			if(room != null)
			{
				string selfParticipantId = GoogleGPGS.Instance().GetSelfParticipantId();
				// Same target search as the reliable send, but it sends over the unreliable
				// channel.
				if(selfParticipantId != null && room.participants != null && room.participants.Count > 0)
				{
					int count = room.participants.Count;
					for(int i=0; i<count; i++)
					{
						GoogleParticipant participant = room.participants[i];
						if(participant != null)
						{
							string participantId = participant.participantId;
							if(participantId != null && !participantId.Equals(selfParticipantId))
							{
								byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
								GoogleGPGS.Instance().SendUnreliableMessage(room.roomId, participantId, data);
								break;
							}
						}
					}
				}
			}
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 430f, _buttonWidth, _buttonHeight), "Save Data\nto the Cloud")) {
			byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
			// Uses 0 as the first argument, matching LoadDataFromCloud(0) below, so the two
			// buttons pair up.
			GoogleGPGS.Instance().SaveDataToCloud(0, data, true);
		}
		
		if(GUI.Button(new Rect(10f, 500, _buttonWidth, _buttonHeight), "Load Data\nfrom the Cloud")) {
			GoogleGPGS.Instance().LoadDataFromCloud(0);
		}
		if(GUI.Button(new Rect(20f + _buttonWidth, 500, _buttonWidth, _buttonHeight), "Show Saved Games")) {
			GoogleGPGS.Instance().ShowSavedGames();
		}
		if(GUI.Button(new Rect(30f + 2 * _buttonWidth, 500f, _buttonWidth, _buttonHeight), "Save Game")) {
			byte[] data = new byte[]{1, 2, 3, 4, 5, 6, 7, 8};
			// SaveGame gets the payload, null as its second argument and a fixed "Saved game"
			// string.
			GoogleGPGS.Instance().SaveGame(data, null, "Saved game");
		}
	}

	void Update()
	{
		// Unity maps the Android back key to Escape, so back exits the app.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
	}
}
