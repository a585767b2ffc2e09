// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform): signs in a local player at once
// and keeps reported achievement progress in memory; there is no Play Games service here.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesLocalUser
	{
		public string id = string.Empty;
		public string userName = string.Empty;
	}

	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		public PlayGamesLocalUser localUser = new PlayGamesLocalUser();

		// Progress reported per achievement id.
		public Dictionary<string, double> reported = new Dictionary<string, double>();

		public virtual void Authenticate(Action<bool> callback)
		{
			localUser.id = "local-" + SystemInfo.deviceUniqueIdentifier;
			localUser.userName = "Local player";
			if (callback != null)
				callback(true);
		}

		public virtual void ReportProgress(string achievementId, double progress, Action<bool> callback)
		{
			reported[achievementId] = progress;
			if (callback != null)
				callback(true);
		}

		public virtual void ShowAchievementsUI()
		{
			if (reported.Count == 0)
				Debug.Log("achievements: none reported");
			foreach (KeyValuePair<string, double> entry in reported)
				Debug.Log("achievement " + entry.Key + ": " + entry.Value);
		}
	}
}
