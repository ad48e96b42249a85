/*
 * Stand-in for the Unity engine, written for this project: the frame loop and the script
 * messages (Awake, OnEnable, Start, Update, OnDisable, OnDestroy), MonoBehaviour with its
 * coroutines and Invoke timers, Destroy, Instantiate, level loading, Time, Application and
 * Resources.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour : Behaviour {
		public Coroutine StartCoroutine(IEnumerator routine) {
			return Engine.StartCoroutine(this, routine);
		}

		public void Invoke(string methodName, float time) {
			Engine.timers.Add(new InvokeTimer { owner = this, method = methodName, due = Time.time + time, frame = Engine.frame });
		}
	}

	public class YieldInstruction {
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal object waitFor;
		internal float resumeAt;
		internal int lastFrame;
		internal bool done;

		internal Coroutine() {
		}
	}

	internal sealed class InvokeTimer {
		internal MonoBehaviour owner;
		internal string method;
		internal float due;
		internal int frame;
	}

	public static class Time {
		public static float time { get; internal set; }

		/// <summary>
		/// Unlike Unity, where deltaTime is the measured length of the last frame, this stub always
		/// returns the fixed Host.step, and Frame advances Time.time by exactly that step, however
		/// much real time passes.
		/// </summary>
		public static float deltaTime {
			get { return Host.step; }
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; } = "";
		/// <summary>
		/// Unity's systemLanguage and platform can only be read; this stub lets the host set both,
		/// and Engine.Reset puts them back to English and WindowsPlayer.
		/// </summary>
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.WindowsPlayer;

		public static void LoadLevel(string name) {
			Engine.pendingLevel = name;
		}

		public static void Quit() {
			Host.quit = true;
		}
	}

	public static class Resources {
		/// <summary>
		/// Unity returns null for a path with no asset behind it. This stub never does: it builds
		/// the prefab the host registered for the path, or an empty GameObject named after the path
		/// when none is registered or the builder gives null, and caches the result.
		/// </summary>
		public static Object Load(string path) {
			if (Engine.assets.TryGetValue(path, out GameObject cached) && cached) {
				return cached;
			}
			GameObject asset = null;
			Engine.buildingAsset++;
			try {
				if (Host.prefabs.TryGetValue(path, out Func<GameObject> build) && build != null) {
					asset = build();
				}
				if (asset is null) {
					asset = new GameObject(path);
				}
			} finally {
				Engine.buildingAsset--;
			}
			Engine.assets[path] = asset;
			return asset;
		}
	}

	internal static class Engine {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<InvokeTimer> timers = new List<InvokeTimer>();
		internal static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
		internal static int buildingAsset;
		internal static int frame;
		internal static string pendingLevel;
		internal const float DefaultStep = 1f / 30f;
		internal const float Epsilon = 1e-4f;
		static double clock;
		static readonly Assembly engineAssembly = typeof(Object).Assembly;
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly Dictionary<string, Type> componentTypes = new Dictionary<string, Type>();
		const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static void Register(GameObject go) {
			if (buildingAsset > 0) {
				go.isAsset = true;
			} else {
				scene.Add(go);
			}
		}

		internal static void Report(Exception e) {
			Console.Error.WriteLine(e);
			Host.errors.Add(e);
		}

		// A parameterless method of that name, of any visibility, searched up the script's classes.
		static MethodInfo FindMethod(Type type, string name) {
			if (methods.TryGetValue((type, name), out MethodInfo found)) {
				return found;
			}
			for (Type t = type; t != null && t.Assembly != engineAssembly; t = t.BaseType) {
				found = t.GetMethod(name, Members, null, Type.EmptyTypes, null);
				if (found != null) {
					break;
				}
			}
			methods[(type, name)] = found;
			return found;
		}

		internal static object Call(Component c, string name) {
			MethodInfo method = FindMethod(c.GetType(), name);
			if (method == null) {
				return null;
			}
			try {
				return method.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
			} catch (Exception e) {
				Report(e);
				return null;
			}
		}

		internal static Type FindComponentType(string className) {
			if (componentTypes.TryGetValue(className, out Type cached)) {
				return cached;
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
				Type[] types;
				try {
					types = assembly.GetTypes();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types;
				}
				foreach (Type t in types) {
					if (t != null && t.Name == className && !t.IsAbstract && typeof(Component).IsAssignableFrom(t)) {
						componentTypes[className] = t;
						return t;
					}
				}
			}
			return null;
		}

		// Brings one component's Awake/OnEnable/OnDisable up to date with its object's state.
		internal static void Sync(Component c) {
			GameObject go = c.owner;
			if (c.destroyed || go is null || go.isAsset || go.destroyed) {
				return;
			}
			if (go.activeInHierarchy && !c.awoken) {
				c.awoken = true;
				Call(c, "Awake");
				if (c.destroyed) {
					return;
				}
			}
			bool active = go.activeInHierarchy;
			bool wanted = active && (c is not Behaviour b || b.enabled);
			if (wanted && !c.enableCalled) {
				c.enableCalled = true;
				Call(c, "OnEnable");
			} else if (!wanted && c.enableCalled) {
				c.enableCalled = false;
				Call(c, "OnDisable");
			}
			if (!active && c is MonoBehaviour mb) {
				StopCoroutines(mb);
			}
		}

		internal static void Refresh(GameObject go) {
			if (go is null || go.isAsset || go.destroyed) {
				return;
			}
			foreach (Component c in go.components.ToArray()) {
				Sync(c);
			}
			foreach (Transform child in go.transformComponent.children.ToArray()) {
				Refresh(child.owner);
			}
		}

		internal static void MarkForDestroy(Object o) {
			if (o && !pendingDestroy.Exists(p => ReferenceEquals(p, o))) {
				pendingDestroy.Add(o);
			}
		}

		internal static void FlushDestroy() {
			while (pendingDestroy.Count > 0) {
				Object[] batch = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object o in batch) {
					if (o is GameObject go) {
						DestroyTree(go);
					} else if (o is Component c && c is not Transform && !c.destroyed) {
						DestroyCallbacks(c);
						c.destroyed = true;
						c.owner?.components.Remove(c);
						Forget(c);
					}
				}
			}
		}

		static void Collect(GameObject go, List<GameObject> into) {
			into.Add(go);
			foreach (Transform child in go.transformComponent.children) {
				Collect(child.owner, into);
			}
		}

		internal static void DestroyTree(GameObject root) {
			if (root.destroyed) {
				return;
			}
			List<GameObject> all = new List<GameObject>();
			Collect(root, all);
			foreach (GameObject go in all) {
				foreach (Component c in go.components.ToArray()) {
					DestroyCallbacks(c);
				}
			}
			Transform rootTransform = root.transformComponent;
			rootTransform.parentTransform?.children.Remove(rootTransform);
			rootTransform.parentTransform = null;
			foreach (GameObject go in all) {
				go.destroyed = true;
				scene.Remove(go);
				foreach (Component c in go.components) {
					c.destroyed = true;
					Forget(c);
				}
			}
		}

		static void DestroyCallbacks(Component c) {
			if (c.destroyed) {
				return;
			}
			if (c.enableCalled) {
				c.enableCalled = false;
				Call(c, "OnDisable");
			}
			if (c.awoken) {
				Call(c, "OnDestroy");
			}
		}

		static void Forget(Component c) {
			if (c is MonoBehaviour mb) {
				StopCoroutines(mb);
				timers.RemoveAll(t => ReferenceEquals(t.owner, mb));
			}
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation) {
			GameObject source = original as GameObject ?? (original as Component)?.owner;
			if (!source) {
				throw new ArgumentException("The object to instantiate is null.");
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<(Component, Component)> pairs = new List<(Component, Component)>();
			GameObject copy = CopyTree(source, null, map, pairs);
			foreach ((Component from, Component to) in pairs) {
				CopyFields(from, to, map);
			}
			copy.name = source.name + "(Clone)";
			copy.transformComponent.localPosition = position ?? source.transformComponent.position;
			copy.transformComponent.rotation = rotation ?? source.transformComponent.rotation;
			Refresh(copy);
			return original is GameObject ? copy : map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs) {
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.selfActive = source.selfActive;
			Transform from = source.transformComponent, to = copy.transformComponent;
			map[source] = copy;
			map[from] = to;
			to.localPosition = from.localPosition;
			to.localScale = from.localScale;
			to.rotation = from.rotation;
			if (parent is not null) {
				to.parentTransform = parent;
				parent.children.Add(to);
			}
			foreach (Component c in source.components.ToArray()) {
				if (c is Transform || c.destroyed) {
					continue;
				}
				Component made = (Component)Activator.CreateInstance(c.GetType(), true);
				made.owner = copy;
				copy.components.Add(made);
				map[c] = made;
				pairs.Add((c, made));
			}
			foreach (Transform child in from.children.ToArray()) {
				CopyTree(child.owner, to, map, pairs);
			}
			return copy;
		}

		// Every instance field up the script's classes, except the stand-in's own bookkeeping.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map) {
			// Unity's Instantiate copies only serialized fields. This stub copies every instance
			// field, including private and non-serialized ones, and swaps any reference into the
			// copied tree for its copy.
			for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType) {
				foreach (FieldInfo field in t.GetFields(Members)) {
					field.SetValue(to, Remap(field.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map) {
			if (value is Object o) {
				return map.TryGetValue(o, out Object copy) ? copy : o;
			}
			if (value is Array array && typeof(Object).IsAssignableFrom(array.GetType().GetElementType())) {
				Array copied = (Array)array.Clone();
				for (int i = 0; i < copied.Length; i++) {
					if (copied.GetValue(i) is Object item && map.TryGetValue(item, out Object itemCopy)) {
						copied.SetValue(itemCopy, i);
					}
				}
				return copied;
			}
			return value;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner) {
			foreach (Coroutine co in coroutines) {
				if (ReferenceEquals(co.owner, owner)) {
					co.done = true;
				}
			}
			coroutines.RemoveAll(co => co.done);
		}

		static void Step(Coroutine co) {
			co.lastFrame = frame;
			bool more;
			try {
				more = co.routine.MoveNext();
			} catch (Exception e) {
				Report(e);
				more = false;
			}
			if (!more || co.done) {
				co.done = true;
				coroutines.Remove(co);
				return;
			}
			co.waitFor = co.routine.Current;
			if (co.waitFor is WaitForSeconds wait) {
				co.resumeAt = Time.time + wait.seconds;
			}
		}

		static bool Ready(Coroutine co) {
			switch (co.waitFor) {
				case WaitForSeconds _:
					return Time.time + Epsilon >= co.resumeAt;
				case WWW www:
					if (!www.isDone) {
						// Unity never holds a frame for a download; it checks isDone again on a
						// later frame. This stub calls the request's Wait with a two-second limit
						// inside the frame before it checks.
						www.Wait(TimeSpan.FromSeconds(2));
					}
					return www.isDone;
				case Coroutine other:
					return other.done;
				default:
					return true;
			}
		}

		static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in scene) {
				if (go.activeInHierarchy) {
					foreach (Component c in go.components) {
						if (c is MonoBehaviour mb) {
							list.Add(mb);
						}
					}
				}
			}
			return list;
		}

		static bool Running(MonoBehaviour mb) {
			return !mb.destroyed && mb.awoken && mb.enabled && mb.owner.activeInHierarchy;
		}

		internal static void Frame() {
			if (Host.quit) {
				return;
			}
			frame++;
			clock += Host.step;
			Time.time = (float)clock;
			Input.BeginFrame();
			foreach (MonoBehaviour mb in Behaviours()) {
				if (!mb.started && Running(mb)) {
					mb.started = true;
					if (Call(mb, "Start") is IEnumerator routine) {
						StartCoroutine(mb, routine);
					}
				}
			}
			// Only Start and Update are sent each frame here; Unity's FixedUpdate, LateUpdate and
			// OnGUI are never called by this stub.
			foreach (MonoBehaviour mb in Behaviours()) {
				if (mb.started && Running(mb)) {
					Call(mb, "Update");
				}
			}
			foreach (Coroutine co in coroutines.ToArray()) {
				if (co.done) {
					continue;
				}
				if (!co.owner) {
					co.done = true;
				} else if (co.lastFrame < frame && Ready(co)) {
					Step(co);
				}
			}
			coroutines.RemoveAll(co => co.done);
			foreach (InvokeTimer timer in timers.ToArray()) {
				if (!timers.Contains(timer) || timer.frame >= frame || Time.time + Epsilon < timer.due) {
					continue;
				}
				timers.Remove(timer);
				if (!timer.owner) {
					continue;
				}
				if (FindMethod(timer.owner.GetType(), timer.method) == null) {
					Debug.LogError("Trying to Invoke method: " + timer.owner.GetType().Name + "." + timer.method + " couldn't be called.");
				} else {
					Call(timer.owner, timer.method);
				}
			}
			FlushDestroy();
			if (pendingLevel != null) {
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevelNow(level);
			}
		}

		internal static void LoadLevelNow(string name) {
			foreach (GameObject go in scene.ToArray()) {
				if (!go.destroyed && go.transformComponent.parentTransform is null && !go.keepOnLoad) {
					DestroyTree(go);
				}
			}
			Application.loadedLevelName = name;
			if (Host.scenes.TryGetValue(name, out Action build) && build != null) {
				build();
			}
		}

		internal static void Reset() {
			for (int pass = 0; pass < 8 && scene.Count > 0; pass++) {
				foreach (GameObject go in scene.ToArray()) {
					if (!go.destroyed && go.transformComponent.parentTransform is null) {
						DestroyTree(go);
					}
				}
			}
			foreach (GameObject go in scene.ToArray()) {
				DestroyTree(go);
			}
			scene.Clear();
			foreach (GameObject asset in assets.Values) {
				List<GameObject> all = new List<GameObject>();
				Collect(asset, all);
				foreach (GameObject go in all) {
					go.destroyed = true;
					foreach (Component c in go.components) {
						c.destroyed = true;
					}
				}
			}
			assets.Clear();
			pendingDestroy.Clear();
			coroutines.Clear();
			timers.Clear();
			pendingLevel = null;
			frame = 0;
			clock = 0;
			Time.time = 0f;
			Host.step = DefaultStep;
			Host.scenes.Clear();
			Host.prefabs.Clear();
			Host.errors.Clear();
			Host.quit = false;
			Application.loadedLevelName = "";
			Application.systemLanguage = SystemLanguage.English;
			Application.platform = RuntimePlatform.WindowsPlayer;
			Screen.width = Screen.DefaultWidth;
			Screen.height = Screen.DefaultHeight;
			Input.ResetState();
		}
	}
}
