/*
 * Stand-in for the Unity engine, written for this project: the host's controls, which are not
 * Unity API. The host registers scene and prefab builders, loads the first scene and drives the
 * frame loop.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public static class Host {
		public static float step = Engine.DefaultStep;
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly Dictionary<string, Func<GameObject>> prefabs = new Dictionary<string, Func<GameObject>>();
		public static readonly List<Exception> errors = new List<Exception>();
		public static bool quit;

		public static void Reset() {
			Engine.Reset();
		}

		public static void LoadScene(string name) {
			Engine.pendingLevel = null;
			Engine.LoadLevelNow(name);
		}

		public static void Frame() {
			Engine.Frame();
		}

		public static void RunFrames(int n) {
			for (int i = 0; i < n && !quit; i++) {
				Frame();
			}
		}

		public static void RunSeconds(float s) {
			float end = Time.time + s;
			while (!quit && Time.time + Engine.Epsilon < end) {
				Frame();
			}
		}

		public static bool RunUntil(Func<bool> condition, float maxSeconds) {
			float end = Time.time + maxSeconds;
			while (!condition() && !quit && Time.time + Engine.Epsilon < end) {
				Frame();
			}
			return condition();
		}
	}
}
