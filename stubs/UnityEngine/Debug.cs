// Stands in for the Unity engine's Debug: logs go to standard output, and there is no renderer to draw on.
using System;

namespace UnityEngine {

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void DrawRay (Vector3 start, Vector3 dir, Color color) {
		}
	}
}
