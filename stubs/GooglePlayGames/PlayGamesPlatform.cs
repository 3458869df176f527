// Stand-in for Google Play Games (PlayGamesPlatform): not its code. Signs in locally, keeps the
// best score of each leaderboard and the progress of each achievement, and prints them where the
// real service would show its screens.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static bool DebugLogEnabled;
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		public readonly Dictionary<string, double> achievements = new Dictionary<string, double>();

		public bool authenticated { get; private set; }
		public ILocalUser localUser { get { return this; } }

		/// <summary>Makes Play Games the platform that Social routes to.</summary>
		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			callback(true);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (authenticated && (!scores.TryGetValue(board, out long best) || score > best))
				scores[board] = score;
			callback(authenticated);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (authenticated && (!achievements.TryGetValue(achievementID, out double had) || progress > had))
				achievements[achievementID] = progress;
			callback(authenticated);
		}

		public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
		{
			if (authenticated)
				achievements[achievementID] = (achievements.TryGetValue(achievementID, out double had) ? had : 0) + steps;
			callback(authenticated);
		}

		public void ShowAchievementsUI()
		{
			Console.WriteLine("[achievements]");
			foreach (KeyValuePair<string, double> a in achievements)
				Console.WriteLine("  " + a.Key + ": " + a.Value);
		}

		public void ShowLeaderboardUI()
		{
			Console.WriteLine("[leaderboards]");
			foreach (KeyValuePair<string, long> s in scores)
				Console.WriteLine("  " + s.Key + ": " + s.Value);
		}
	}
}
