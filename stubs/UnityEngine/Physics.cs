/*
 * Stand-in for the Unity engine, written for this project: Screen, an orthographic Camera,
 * box Colliders and Physics.Raycast. Rotation is ignored throughout.
 */
namespace UnityEngine {
	/// <summary>
	/// Width and height can be set here, while Unity's Screen.width and Screen.height are
	/// read-only; they start at 640 by 960.
	/// </summary>
	public static class Screen {
		internal const int DefaultWidth = 640;
		internal const int DefaultHeight = 960;

		public static int width { get; set; } = DefaultWidth;
		public static int height { get; set; } = DefaultHeight;
	}

	public class Camera : Behaviour {
		public float orthographicSize { get; set; } = 5f;

		/// <summary>
		/// This returns a live Camera on an active object tagged MainCamera even when that camera
		/// is disabled, while Unity's Camera.main only takes an enabled camera.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject go in Engine.scene) {
					if (go.activeInHierarchy && go.tag == "MainCamera") {
						Camera cam = go.GetComponent<Camera>();
						if (cam) {
							return cam;
						}
					}
				}
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position) {
			Vector3 cam = transform.position;
			float unitsPerPixel = 2f * orthographicSize / Screen.height;
			return new Vector3(
				cam.x + (position.x - Screen.width / 2f) * unitsPerPixel,
				cam.y + (position.y - Screen.height / 2f) * unitsPerPixel,
				cam.z + position.z);
		}

		public Ray ScreenPointToRay(Vector3 position) {
			Vector3 world = ScreenToWorldPoint(position);
			return new Ray(new Vector3(world.x, world.y, transform.position.z), new Vector3(0f, 0f, 1f));
		}
	}

	public class Collider : Component {
		public Vector3 center { get; set; } = Vector3.zero;
		public Vector3 size { get; set; } = Vector3.one;
	}

	public struct Ray {
		public Ray(Vector3 origin, Vector3 direction) {
			this.origin = origin;
			float length = (float)System.Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
			this.direction = length > 0f ? direction / length : direction;
		}

		public Vector3 origin { get; set; }
		public Vector3 direction { get; set; }
	}

	public struct RaycastHit {
		public Transform transform { get; internal set; }
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
	}

	public static class Physics {
		// The nearest collider of an active object whose world box the ray passes through.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			bool hit = false;
			float best = maxDistance;
			foreach (GameObject go in Engine.scene) {
				if (!go.activeInHierarchy) {
					continue;
				}
				foreach (Component c in go.components) {
					if (c is Collider box && !box.destroyed && Enter(ray, box, best, out float distance)) {
						hit = true;
						best = distance;
						hitInfo = new RaycastHit { transform = box.transform, collider = box, point = ray.origin + ray.direction * distance, distance = distance };
					}
				}
			}
			return hit;
		}

		static bool Enter(Ray ray, Collider box, float maxDistance, out float distance) {
			Vector3 center = box.transform.position + box.center;
			Vector3 extent = Vector3.Scale(box.size, box.transform.lossyScale);
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] c = { center.x, center.y, center.z };
			float[] h = { System.Math.Abs(extent.x) / 2f, System.Math.Abs(extent.y) / 2f, System.Math.Abs(extent.z) / 2f };
			// Because near starts at 0, a ray whose origin is inside a box hits it at distance 0
			// here, while Unity's Raycast does not report colliders the ray starts inside.
			float near = 0f, far = maxDistance;
			distance = 0f;
			for (int i = 0; i < 3; i++) {
				float low = c[i] - h[i], high = c[i] + h[i];
				if (System.Math.Abs(d[i]) < 1e-9f) {
					if (o[i] < low || o[i] > high) {
						return false;
					}
					continue;
				}
				float t1 = (low - o[i]) / d[i], t2 = (high - o[i]) / d[i];
				if (t1 > t2) {
					(t1, t2) = (t2, t1);
				}
				near = System.Math.Max(near, t1);
				far = System.Math.Min(far, t2);
				if (near > far) {
					return false;
				}
			}
			distance = near;
			return true;
		}
	}
}
