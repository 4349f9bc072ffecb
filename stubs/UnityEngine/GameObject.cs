// Stands in for the Unity engine's GameObject: a named object of the scene holding components.
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject : Object {

		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public bool activeSelf { get; internal set; } = true;
		internal List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			components.Add (transform);
			PlayerLoop.scene.Add (this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		// Active itself and under active parents.
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			bool wasActive = activeSelf;
			activeSelf = value;
			if (value && !wasActive && activeInHierarchy)
				foreach (Component c in components.ToArray ())
					if (c.awake && c is Behaviour && ((Behaviour)c).enabled)
						PlayerLoop.Call (c, "OnEnable");
		}

		public T GetComponent<T> () {
			foreach (Component c in components)
				if (c is T)
					return (T)(object)c;
			return default (T);
		}

		public T[] GetComponents<T> () {
			var found = new List<T> ();
			foreach (Component c in components)
				if (c is T)
					found.Add ((T)(object)c);
			return found.ToArray ();
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		// The first active object of that name.
		public static GameObject Find (string name) {
			return PlayerLoop.scene.Find (go => go.name == name && go.activeInHierarchy);
		}

		// The first active object with that tag, else null.
		public static GameObject FindGameObjectWithTag (string tag) {
			return PlayerLoop.scene.Find (go => go.tag == tag && go.activeInHierarchy);
		}
	}
}
