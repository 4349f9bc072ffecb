// Stands in for the Unity engine's Animator, Light, AudioSource, AudioClip, NavMeshAgent and Tooltip.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Animator : Behaviour {

		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) {
			bools [name] = value;
			Console.WriteLine (gameObject.name + "/Animator." + name + " = " + value);
		}

		public bool GetBool (string name) {
			bool value;
			return bools.TryGetValue (name, out value) && value;
		}
	}

	public class Light : Behaviour {
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {

		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine ("PlayOneShot: " + clip.name);
		}
	}

	// There is no navigation mesh: the agent walks in a straight line toward its destination.
	public class NavMeshAgent : Behaviour {

		public float speed = 3.5f;
		Vector3 target;
		bool hasPath;

		public Vector3 destination {
			get { return target; }
			set { target = value; hasPath = true; }
		}

		void Update () {
			if (!hasPath)
				return;
			Vector3 way = target - transform.position;
			float step = speed * PlayerLoop.deltaTime;
			transform.position = way.magnitude <= step ? target : transform.position + way * (step / way.magnitude);
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class TooltipAttribute : Attribute {

		// The tooltip shows in the editor, which is not here.
		public TooltipAttribute (string tooltip) {
		}
	}
}
