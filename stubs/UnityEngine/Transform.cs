// Stands in for the Unity engine's Transform: where an object is, which way it faces, and its children.
using System.Collections.Generic;

namespace UnityEngine {

	public class Transform : Component {

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.identity;
		public Transform parent { get; private set; }
		List<Transform> children = new List<Transform> ();

		public int childCount {
			get { return children.Count; }
		}

		public void SetParent (Transform parent) {
			if (this.parent != null)
				this.parent.children.Remove (this);
			this.parent = parent;
			if (parent != null)
				parent.children.Add (this);
		}

		public Transform GetChild (int index) {
			return children [index];
		}

		public Vector3 TransformDirection (Vector3 direction) {
			return rotation * direction;
		}
	}
}
