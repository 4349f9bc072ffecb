// Stands in for the Unity engine's Object: names, copies and destroys the objects of the scene.
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {

		public virtual string name { get; set; }
		internal bool destroyed;

		public static implicit operator bool (Object o) {
			return o != null && !o.destroyed;
		}

		public override string ToString () {
			return name + " (" + GetType ().FullName + ")";
		}

		// Copies a GameObject with its components, each pointing at the copy, and puts it in the scene.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.activeSelf = source.activeSelf;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components) {
				if (c is Transform)
					continue;
				Component clone = (Component)c.MemberwiseCopy ();
				clone.gameObject = copy;
				clone.awake = false;
				clone.started = false;
				copy.components.Add (clone);
			}
			return copy;
		}

		// Takes a GameObject out of the scene after calling OnDestroy on its components.
		public static void Destroy (Object obj) {
			GameObject go = obj as GameObject;
			if (go == null || go.destroyed)
				return;
			go.destroyed = true;
			foreach (Component c in go.components.ToArray ())
				if (c.awake)
					PlayerLoop.Call (c, "OnDestroy");
			PlayerLoop.scene.Remove (go);
			PlayerLoop.invokes.RemoveAll (i => i.behaviour.gameObject == go);
		}

		// All the objects of the scene of that type, inactive ones too, in the order they were made.
		public static T[] FindObjectsOfType<T> (bool includeInactive) where T : Object {
			var found = new List<T> ();
			foreach (GameObject go in PlayerLoop.scene.ToArray ()) {
				if (!includeInactive && !go.activeInHierarchy)
					continue;
				if (go is T)
					found.Add ((T)(Object)go);
				foreach (Component c in go.components)
					if (c is T)
						found.Add ((T)(Object)c);
			}
			return found.ToArray ();
		}

		internal object MemberwiseCopy () {
			return MemberwiseClone ();
		}
	}
}
