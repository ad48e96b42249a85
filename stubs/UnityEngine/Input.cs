/*
 * Stand-in for the Unity engine, written for this project: mouse, touch and location input,
 * all set by the host frame by frame.
 */
namespace UnityEngine {
	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch {
		public Touch(Vector2 position, TouchPhase phase) {
			this.position = position;
			this.phase = phase;
		}

		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input {
		static readonly bool[] held = new bool[3];
		static readonly bool[] wasHeld = new bool[3];
		static readonly bool[] down = new bool[3];
		static readonly bool[] up = new bool[3];
		static Touch[] touches = new Touch[0];

		public static bool mousePresent { get; set; } = true;
		public static Vector3 mousePosition { get; set; }
		public static LocationService location { get; } = new LocationService();

		public static bool GetMouseButton(int button) {
			return button >= 0 && button < held.Length && held[button];
		}

		public static bool GetMouseButtonDown(int button) {
			return button >= 0 && button < down.Length && down[button];
		}

		public static bool GetMouseButtonUp(int button) {
			return button >= 0 && button < up.Length && up[button];
		}

		public static int touchCount {
			get { return touches.Length; }
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}

		// Host: press or release a button; Down and Up are the edges seen at the next frame's start.
		public static void SetMouseButton(int button, bool isHeld) {
			held[button] = isHeld;
		}

		// Host: the touches of the coming frames.
		public static void SetTouches(params Touch[] current) {
			touches = current ?? new Touch[0];
		}

		internal static void BeginFrame() {
			for (int i = 0; i < held.Length; i++) {
				down[i] = held[i] && !wasHeld[i];
				up[i] = !held[i] && wasHeld[i];
				wasHeld[i] = held[i];
			}
		}

		internal static void ResetState() {
			for (int i = 0; i < held.Length; i++) {
				held[i] = wasHeld[i] = down[i] = up[i] = false;
			}
			touches = new Touch[0];
			mousePresent = true;
			mousePosition = Vector3.zero;
			location.SetServiceOff();
		}
	}

	public enum LocationServiceStatus {
		Stopped,
		Initializing,
		Running,
		Failed
	}

	public struct LocationInfo {
		public float latitude { get; internal set; }
		public float longitude { get; internal set; }
	}

	public sealed class LocationService {
		enum Mode {
			Off,
			Fix,
			NoFix
		}

		Mode mode = Mode.Off;
		LocationInfo fix;
		LocationInfo data;
		float delay;
		bool started;
		float startTime;

		internal LocationService() {
		}

		public bool isEnabledByUser {
			get { return mode != Mode.Off; }
		}

		public LocationServiceStatus status {
			get {
				if (!started) {
					return LocationServiceStatus.Stopped;
				}
				if (mode == Mode.Off) {
					return LocationServiceStatus.Failed;
				}
				if (mode == Mode.NoFix || Time.time + Engine.Epsilon < startTime + delay) {
					return LocationServiceStatus.Initializing;
				}
				data = fix;
				return LocationServiceStatus.Running;
			}
		}

		public LocationInfo lastData {
			get {
				LocationServiceStatus unused = status;
				return data;
			}
		}

		public void Start() {
			if (!started) {
				started = true;
				startTime = Time.time;
			}
		}

		public void Stop() {
			started = false;
		}

		// Host: the user allows location, and delaySeconds of game time after Start there is this fix.
		public void SetFix(float lat, float lon, float delaySeconds = 0f) {
			mode = Mode.Fix;
			fix = new LocationInfo { latitude = lat, longitude = lon };
			delay = delaySeconds;
		}

		// Host: the user has turned location off; Start gives Failed.
		public void SetServiceOff() {
			mode = Mode.Off;
			started = false;
			data = new LocationInfo();
		}

		// Host: the user allows location, but no fix ever comes.
		public void SetNoFix() {
			mode = Mode.NoFix;
		}
	}
}
