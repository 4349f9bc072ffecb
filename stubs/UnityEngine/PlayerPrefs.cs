// Stands in for the Unity engine's PlayerPrefs: kept in memory for the run, so values outlive a scene change.
using System.Collections.Generic;

namespace UnityEngine {

	public static class PlayerPrefs {

		static Dictionary<string, int> values = new Dictionary<string, int> ();

		// 0 for a key never set.
		public static int GetInt (string key) {
			int value;
			return values.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}

		// The keys set so far, for the start to show what the scripts saved.
		public static string[] keys {
			get { return new List<string> (values.Keys).ToArray (); }
		}

		public static void DeleteAll () {
			values.Clear ();
		}
	}
}
