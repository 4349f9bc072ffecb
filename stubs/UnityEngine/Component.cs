// Stands in for the Unity engine's Component, Behaviour and MonoBehaviour.
using System.Collections;

namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject { get; internal set; }
		internal bool awake;
		internal bool started;

		// A component goes by its object's name.
		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public string tag {
			get { return gameObject.tag; }
		}

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {

		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {

		// Calls the named method, private ones too, when the game clock reaches it.
		public void Invoke (string methodName, float time) {
			PlayerLoop.Schedule (this, methodName, time, 0);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			PlayerLoop.Schedule (this, methodName, time, repeatRate);
		}

		// Runs the named IEnumerator method through.
		public void StartCoroutine (string methodName) {
			IEnumerator routine = (IEnumerator)PlayerLoop.Call (this, methodName);
			while (routine != null && routine.MoveNext ()) {
			}
		}
	}
}
