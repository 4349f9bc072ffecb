// Reads the scene that Program.Play built; the scripts share static state, so no test runs beside another.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Scene {

	// Any object of that name, inactive ones too.
	public static GameObject Find (string name) {
		return Array.Find (UnityEngine.Object.FindObjectsOfType<GameObject> (true), go => go.name == name);
	}

	public static T Script<T> () where T : UnityEngine.Object {
		return UnityEngine.Object.FindObjectsOfType<T> (true) [0];
	}

	public static string Label (string name) {
		return Find (name).GetComponent<Text> ().text;
	}

	public static WeaponBehavior Weapon (string name) {
		return Find (name).GetComponent<WeaponBehavior> ();
	}

	public static int Count (string name) {
		return Array.FindAll (UnityEngine.Object.FindObjectsOfType<GameObject> (true), go => go.name == name).Length;
	}

	// What the steps printed.
	public static string Output (params string[] steps) {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			Program.Play (steps);
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}
