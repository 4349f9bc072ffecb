// Stands in for the Unity engine's frame loop: wakes, starts and updates the scripts of the scene,
// and calls what they Invoke when the game clock reaches it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public static class PlayerLoop {

		internal class Invocation {
			public MonoBehaviour behaviour;
			public string methodName;
			public double time;
			public float repeatRate;
			public long order;
		}

		internal static List<GameObject> scene = new List<GameObject> ();
		internal static List<Invocation> invokes = new List<Invocation> ();
		internal static float deltaTime;
		static double time;
		static long order;

		// One frame: Awake and OnEnable, Start, Update, then the invokes that fell due.
		public static void Frame (float deltaTime) {
			PlayerLoop.deltaTime = deltaTime;
			foreach (Component c in ActiveComponents ()) {
				if (c.awake)
					continue;
				c.awake = true;
				Call (c, "Awake");
				if (c is Behaviour && ((Behaviour)c).enabled)
					Call (c, "OnEnable");
			}
			foreach (Component c in ActiveComponents ()) {
				if (c.awake && !c.started && Runs (c)) {
					c.started = true;
					Call (c, "Start");
				}
			}
			foreach (Component c in ActiveComponents ())
				if (c.started && Runs (c))
					Call (c, "Update");
			time += deltaTime;
			while (true) {
				Invocation next = null;
				foreach (Invocation i in invokes)
					if (i.time <= time + 1e-6 && (next == null || i.time < next.time || (i.time == next.time && i.order < next.order)))
						next = i;
				if (next == null)
					break;
				invokes.Remove (next);
				if (next.repeatRate > 0)
					Schedule (next.behaviour, next.methodName, (float)(next.time - time) + next.repeatRate, next.repeatRate);
				Call (next.behaviour, next.methodName);
			}
		}

		// Frames of 1/60 s.
		public static void Run (float seconds) {
			for (int f = (int)Math.Round (seconds * 60); f > 0; f--)
				Frame (1f / 60);
		}

		// Destroys every object of the scene and drops the pending invokes; PlayerPrefs stay.
		public static void Unload () {
			foreach (GameObject go in scene.ToArray ())
				Object.Destroy (go);
			invokes.Clear ();
		}

		internal static void Schedule (MonoBehaviour behaviour, string methodName, float delay, float repeatRate) {
			invokes.Add (new Invocation { behaviour = behaviour, methodName = methodName, time = time + delay, repeatRate = repeatRate, order = order++ });
		}

		// Calls a method without parameters by name, private ones too; an exception is printed, as the engine does.
		internal static object Call (Component target, string methodName) {
			for (Type t = target.GetType (); t != null; t = t.BaseType) {
				MethodInfo method = t.GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method == null)
					continue;
				try {
					return method.Invoke (target, null);
				} catch (TargetInvocationException e) {
					Console.WriteLine (e.InnerException.GetType ().Name + ": " + e.InnerException.Message + " (" + t.Name + "." + methodName + ")");
					return null;
				}
			}
			return null;
		}

		static bool Runs (Component c) {
			return c is Behaviour && ((Behaviour)c).enabled && !c.gameObject.destroyed && c.gameObject.activeInHierarchy;
		}

		static List<Component> ActiveComponents () {
			var found = new List<Component> ();
			foreach (GameObject go in scene)
				if (go.activeInHierarchy)
					found.AddRange (go.components);
			return found;
		}
	}
}
