/*
 * Stand-in for the Unity engine, written for this project: Object, GameObject, Component and
 * Behaviour. A destroyed object compares equal to null and tests false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// ToString gives the bare name here, while Unity's adds the type in brackets after the name.
	/// </summary>
	public class Object {
		string objectName = "";
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		public static void Destroy(Object obj) {
			Engine.MarkForDestroy(obj);
		}

		public static void DestroyObject(Object obj) {
			Engine.MarkForDestroy(obj);
		}

		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject ?? (target as Component)?.owner;
			if (go is not null) {
				go.keepOnLoad = true;
			}
		}

		public static Object Instantiate(Object original) {
			return Engine.Clone(original, null, null);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			return Engine.Clone(original, position, rotation);
		}

		// Components of that type on active scene objects.
		public static T[] FindObjectsOfType<T>() where T : Component {
			List<T> found = new List<T>();
			foreach (GameObject go in Engine.scene) {
				if (go.activeInHierarchy) {
					found.AddRange(go.GetComponents<T>());
				}
			}
			return found.ToArray();
		}

		static bool Alive(Object o) {
			return o is not null && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b) {
			bool aAlive = Alive(a), bAlive = Alive(b);
			if (!aAlive || !bAlive) {
				return !aAlive && !bAlive;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public static implicit operator bool(Object o) {
			return Alive(o);
		}

		public override bool Equals(object other) {
			if (other is Object o) {
				return this == o;
			}
			return other is null && destroyed;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public override string ToString() {
			return name;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal readonly Transform transformComponent;
		internal bool isAsset;
		internal bool keepOnLoad;
		internal bool selfActive = true;

		public GameObject() : this("New Game Object") {
		}

		public GameObject(string name) {
			this.name = name;
			transformComponent = new Transform();
			transformComponent.owner = this;
			components.Add(transformComponent);
			Engine.Register(this);
		}

		public string tag { get; set; } = "Untagged";

		public Transform transform {
			get { return transformComponent; }
		}

		public bool activeSelf {
			get { return selfActive; }
		}

		public bool activeInHierarchy {
			get {
				if (destroyed || !selfActive) {
					return false;
				}
				Transform parent = transformComponent.parentTransform;
				return parent is null || parent.owner.activeInHierarchy;
			}
		}

		public void SetActive(bool value) {
			if (selfActive == value) {
				return;
			}
			selfActive = value;
			Engine.Refresh(this);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType) {
			if (componentType == typeof(Transform)) {
				return transformComponent;
			}
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.owner = this;
			components.Add(component);
			Engine.Sync(component);
			return component;
		}

		public Component AddComponent(string className) {
			Type type = Engine.FindComponentType(className);
			if (type == null) {
				Debug.LogError("AddComponent: no component class named " + className);
				return null;
			}
			return AddComponent(type);
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			foreach (Component c in components) {
				if (!c.destroyed && type.IsInstanceOfType(c)) {
					return c;
				}
			}
			return null;
		}

		public Component GetComponent(string type) {
			foreach (Component c in components) {
				if (!c.destroyed && c.GetType().Name == type) {
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : Component {
			List<T> found = new List<T>();
			foreach (Component c in components) {
				if (!c.destroyed && c is T t) {
					found.Add(t);
				}
			}
			return found.ToArray();
		}

		public void SendMessage(string methodName) {
			foreach (Component c in components.ToArray()) {
				if (!c.destroyed) {
					Engine.Call(c, methodName);
				}
			}
		}

		/// <summary>
		/// This compares the whole name only, so a path with slashes finds nothing here, while
		/// Unity's Find follows such a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) {
			foreach (GameObject go in Engine.scene) {
				if (go.activeInHierarchy && go.name == name) {
					return go;
				}
			}
			return null;
		}

		/// <summary>
		/// A tag that is not defined just finds nothing here, while Unity throws for an undefined
		/// tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) {
			foreach (GameObject go in Engine.scene) {
				if (go.activeInHierarchy && go.tag == tag) {
					return go;
				}
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Engine.scene) {
				if (go.activeInHierarchy && go.tag == tag) {
					found.Add(go);
				}
			}
			return found.ToArray();
		}
	}

	public class Component : Object {
		internal GameObject owner;
		internal bool awoken;
		internal bool enableCalled;
		internal bool started;

		public GameObject gameObject {
			get { return owner; }
		}

		public Transform transform {
			get { return owner?.transformComponent; }
		}

		public override string name {
			get { return owner?.name; }
			set { owner.name = value; }
		}

		public string tag {
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public Camera camera {
			get { return GetComponent<Camera>(); }
		}

		public Collider collider {
			get { return GetComponent<Collider>(); }
		}

		public T GetComponent<T>() where T : Component {
			return owner.GetComponent<T>();
		}

		public Component GetComponent(Type type) {
			return owner.GetComponent(type);
		}
	}

	public class Behaviour : Component {
		bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value) {
					return;
				}
				isEnabled = value;
				Engine.Sync(this);
			}
		}
	}
}
