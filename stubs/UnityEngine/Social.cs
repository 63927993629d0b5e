// Stand-in for Unity's Social API and the sign-in service behind it (not a real service): Authenticate
// signs the local user in; reported progress is recorded; the two UIs are only logged.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }

		void Authenticate(Action<bool> callback);
	}

	public class LocalUser : ILocalUser
	{
		public bool authenticated { get; set; }

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			Application.log.Add("Social.localUser.Authenticate");
			callback(true);
		}
	}
}

namespace UnityEngine
{
	public static class Social
	{
		public static ILocalUser localUser = new LocalUser();
		static readonly Dictionary<string, double> progress = new Dictionary<string, double>();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Social.progress[achievementID] = progress;
			Application.log.Add("Social.ReportProgress " + achievementID + " " + progress);
			callback(true);
		}

		public static void ShowAchievementsUI()
		{
			Application.log.Add("Social.ShowAchievementsUI " + string.Join(", ", progress.Select(p => p.Key + " " + p.Value)));
		}

		public static void ShowLeaderboardUI()
		{
			Application.log.Add("Social.ShowLeaderboardUI");
		}
	}
}
