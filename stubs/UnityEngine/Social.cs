// Stand-in for the Unity engine's Social API: it forwards to Social.Active, the platform that a
// sign-in plug-in activates (here the Google Play Games stand-in). No sign-in service is reached.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static ISocialPlatform Active { get; set; }

		public static ILocalUser localUser {
			get { return Active.localUser; }
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress (achievementID, progress, callback);
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }

		void ReportScore (long score, string board, Action<bool> callback);

		void ReportProgress (string achievementID, double progress, Action<bool> callback);

		void ShowAchievementsUI ();
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	// Named by a script's using line only.
	public class GameCenterPlatform
	{
	}
}
