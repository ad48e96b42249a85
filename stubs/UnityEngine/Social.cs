/*
 * Stand-in for the Unity engine, written for this project: Social, a sign-in service that is
 * never signed in. Authenticate and ReportProgress answer false, LoadAchievements an empty array.
 */
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms {
	public interface ILocalUser {
		void Authenticate(Action<bool> callback);
	}

	public interface IAchievement {
		string id { get; set; }
		double percentCompleted { get; set; }
	}
}

namespace UnityEngine {
	public static class Social {
		sealed class LocalUser : ILocalUser {
			public void Authenticate(Action<bool> callback) {
				callback?.Invoke(false);
			}
		}

		public static ILocalUser localUser { get; } = new LocalUser();

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback) {
			callback?.Invoke(false);
		}

		public static void LoadAchievements(Action<IAchievement[]> callback) {
			callback?.Invoke(new IAchievement[0]);
		}

		public static void ShowAchievementsUI() {
		}
	}
}
