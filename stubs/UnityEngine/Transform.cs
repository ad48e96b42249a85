/*
 * Stand-in for the Unity engine, written for this project: Transform. World position is the
 * parent's world position plus the parent's lossy scale times the local position; rotation is
 * only stored.
 */
using System.Collections.Generic;

namespace UnityEngine {
	/// <summary>
	/// World position uses the parent's lossy scale but never applies the parent's rotation, so
	/// children of a rotated parent are placed differently than in Unity.
	/// </summary>
	public sealed class Transform : Component {
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 local = Vector3.zero;
		Vector3 scale = Vector3.one;
		Quaternion rot = Quaternion.identity;

		public bool hasChanged { get; set; } = true;

		public Transform parent {
			get { return parentTransform; }
			set {
				Transform newParent = value ? value : null;
				for (Transform t = newParent; t is not null; t = t.parentTransform) {
					if (ReferenceEquals(t, this)) {
						return;
					}
				}
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = newParent;
				newParent?.children.Add(this);
				position = world;
				MarkChanged();
				Engine.Refresh(owner);
			}
		}

		public Vector3 localPosition {
			get { return local; }
			set {
				local = value;
				MarkChanged();
			}
		}

		public Vector3 position {
			get {
				if (parentTransform is null) {
					return local;
				}
				return parentTransform.position + Vector3.Scale(parentTransform.lossyScale, local);
			}
			set {
				if (parentTransform is null) {
					localPosition = value;
					return;
				}
				Vector3 offset = value - parentTransform.position;
				Vector3 s = parentTransform.lossyScale;
				localPosition = new Vector3(Divide(offset.x, s.x), Divide(offset.y, s.y), Divide(offset.z, s.z));
			}
		}

		public Vector3 localScale {
			get { return scale; }
			set {
				scale = value;
				MarkChanged();
			}
		}

		public Vector3 lossyScale {
			get { return parentTransform is null ? scale : Vector3.Scale(parentTransform.lossyScale, scale); }
		}

		public Quaternion rotation {
			get { return rot; }
			set {
				rot = value;
				MarkChanged();
			}
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild(int index) {
			return children[index];
		}

		public void DetachChildren() {
			foreach (Transform child in children.ToArray()) {
				child.parent = null;
			}
		}

		static float Divide(float a, float b) {
			return b == 0f ? 0f : a / b;
		}

		void MarkChanged() {
			hasChanged = true;
			foreach (Transform child in children) {
				child.MarkChanged();
			}
		}
	}
}
