/*
 * Stand-in for the Unity engine, written for this project: Debug, AudioSource, GUIText and the
 * SystemLanguage and RuntimePlatform enums.
 */
using System;

namespace UnityEngine {
	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		public static void LogError(object message) {
			Console.Error.WriteLine(message);
		}
	}

	public class AudioSource : Behaviour {
		public float volume { get; set; } = 1f;
	}

	public class GUIText : Behaviour {
	}

	public enum SystemLanguage {
		Unknown = 0,
		English,
		French,
		Italian,
		German,
		Spanish,
		Portuguese,
		Korean,
		Japanese,
		Chinese,
		Russian,
		Dutch,
		Turkish,
		Swedish,
		Polish
	}

	public enum RuntimePlatform {
		Android,
		IPhonePlayer,
		WindowsPlayer,
		OSXPlayer,
		LinuxPlayer
	}
}
