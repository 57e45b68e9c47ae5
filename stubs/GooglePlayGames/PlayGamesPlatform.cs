// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform); no sign-in
// service is reached. Authenticate signs in a local player. While signed in it keeps, in memory,
// the best score of each board and the progress of each achievement; a report made while signed
// out is refused and kept nowhere. The leaderboard and achievements screens log what it holds.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static bool DebugLogEnabled;
		readonly SortedDictionary<string, long> scores = new SortedDictionary<string, long> ();
		readonly SortedDictionary<string, double> achievements = new SortedDictionary<string, double> ();

		// Makes the platform Social.Active; a second call keeps the one already active.
		public static PlayGamesPlatform Activate ()
		{
			Social.Active = Social.Active as PlayGamesPlatform ?? new PlayGamesPlatform ();
			return (PlayGamesPlatform)Social.Active;
		}

		public bool authenticated { get; private set; }

		public ILocalUser localUser {
			get { return this; }
		}

		public void Authenticate (Action<bool> callback)
		{
			authenticated = true;
			Log ("Signed in");
			callback (true);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			if (authenticated && (!scores.ContainsKey (board) || scores [board] < score)) {
				scores [board] = score;
			}
			Log ("Score " + score + " on " + board + (authenticated ? "" : " refused"));
			callback (authenticated);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			if (authenticated) {
				achievements [achievementID] = Math.Max (progress, achievements.GetValueOrDefault (achievementID));
			}
			Log ("Progress " + progress + " on " + achievementID + (authenticated ? "" : " refused"));
			callback (authenticated);
		}

		public void ShowLeaderboardUI (string board)
		{
			Debug.Log ("Leaderboard " + board + ": " + (scores.ContainsKey (board) ? scores [board].ToString () : "no score"));
		}

		public void ShowAchievementsUI ()
		{
			Debug.Log ("Achievements: " + string.Join (", ", achievements.Keys));
		}

		static void Log (string message)
		{
			if (DebugLogEnabled) {
				Debug.Log ("[Play Games] " + message);
			}
		}
	}
}
