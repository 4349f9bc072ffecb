// Plays the engine's part: builds the shop and the level as their scene files would, runs frames,
// delivers button clicks, and prints what changed after each step.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Sixteen weapon object names, in this order; Level makes one object per name, and the first
	/// fifteen also name the ammo entries and prefabs of spawnPickUps by the same index.
	/// </summary>
	static readonly string[] weapons = { "mp5behavious", "mp5behavious2", "mp5behavious3", "m4behavious", "m4behavious2", "m4behavious3", "ak47behavious", "ak47behavious2", "ak47behavious3", "shotgunbehavious", "shotgunbehavious2", "shotgunbehavious3", "sniperbehavious", "sniperbehavious2", "sniperbehavious3", "M1911" };
	/// <summary>
	/// PrintChanges shows only fields and properties whose type is exactly one of these, so arrays,
	/// object references and other structs such as Quaternion are skipped.
	/// </summary>
	static readonly Type[] shownTypes = { typeof (bool), typeof (int), typeof (float), typeof (string), typeof (Vector3) };
	/// <summary>
	/// The values printed last time, kept per object; PrintChanges compares against it and then
	/// replaces it whole, which is how a destroyed object is noticed.
	/// </summary>
	static Dictionary<GameObject, Dictionary<string, string>> shown = new Dictionary<GameObject, Dictionary<string, string>> ();
	/// <summary>
	/// The last printed value of each PlayerPrefs key; a key is never removed from it.
	/// </summary>
	static Dictionary<string, int> shownPrefs = new Dictionary<string, int> ();

	static void Main (string[] args) {
		Play (args);
	}

	// Steps: Key=N, shop, level, wait:S, Method or Method:arg (a click).
	public static void Play (params string[] steps) {
		foreach (string step in steps) {
			// A step holding '=' sets a pref, so "Bots=5" stores 5 under Bots; int.Parse throws
			// when the part after '=' is not a whole number.
			if (step.Contains ("=")) {
				string[] pref = step.Split ('=');
				PlayerPrefs.SetInt (pref [0], int.Parse (pref [1]));
			} else if (step == "shop" || step == "level") {
				// Every object is destroyed before the new scene is built, so later lookups see
				// only that scene; PlayerPrefs survive, which is how a shop step feeds a later
				// level step.
				PlayerLoop.Unload ();
				if (step == "shop")
					Shop ();
				else
					Level ();
				// One frame right after building wakes, enables, starts and updates every active
				// script, so the scene's opening state is printed by this step.
				PlayerLoop.Frame (1f / 60);
			} else if (step.StartsWith ("wait:")) {
				// "wait:1.5" runs round(1.5 × 60) = 90 frames; invariant culture keeps the decimal
				// point whatever the machine's locale.
				PlayerLoop.Run (float.Parse (step.Substring (5), CultureInfo.InvariantCulture));
			} else {
				Click (step);
				// One frame after the click, so anything the method scheduled or changed for the
				// next frame shows in this step's print.
				PlayerLoop.Frame (1f / 60);
			}
			PrintChanges ();
		}
	}

	// The button named after the step becomes the selected one, and the method of that name is called.
	static void Click (string step) {
		// Split into at most two parts: "Buy:3" gives method Buy and argument 3, and any further
		// colon stays in the argument.
		string[] parts = step.Split (new[] { ':' }, 2);
		// The whole step, colon included, is the name looked up; when no active object has it, a
		// new object with a Button is made, and it stays in the scene afterwards.
		GameObject button = GameObject.Find (step);
		if (button == null) {
			button = new GameObject (step);
			button.AddComponent<Button> ();
		}
		// Set before the call, so the called method can learn from EventSystem.current which
		// button was pressed.
		EventSystem.current.currentSelectedGameObject = button;
		// Only active scripts, in the order their objects were made; DeclaredOnly ignores
		// inherited methods, and the first script declaring a public method of that name takes the
		// click, even if the call fails.
		foreach (MonoBehaviour script in UnityEngine.Object.FindObjectsOfType<MonoBehaviour> (false)) {
			MethodInfo method = script.GetType ().GetMethod (parts [0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (method == null)
				continue;
			try {
				// Only the first parameter is filled, converted from text, e.g. "Buy:3" becomes
				// int 3; when the step has no colon, reading parts[1] throws here and the catch
				// below prints it.
				object[] args = method.GetParameters ().Length == 0 ? null : new[] { Convert.ChangeType (parts [1], method.GetParameters () [0].ParameterType, CultureInfo.InvariantCulture) };
				method.Invoke (script, args);
			} catch (Exception e) {
				// Invoke wraps the method's own exception, so the inner one is printed; a
				// conversion error has no inner exception and is printed as itself.
				Exception cause = e.InnerException ?? e;
				Console.WriteLine (cause.GetType ().Name + ": " + cause.Message);
			}
			return;
		}
		Console.WriteLine ("No script has " + parts [0]);
	}

	// A line for each value that changed since the last print, and one for each object that has gone.
	static void PrintChanges () {
		foreach (string key in PlayerPrefs.keys) {
			int old;
			// A key is printed when it is new or its value differs from the last print.
			if (!shownPrefs.TryGetValue (key, out old) || old != PlayerPrefs.GetInt (key))
				Console.WriteLine ("PlayerPrefs." + key + " = " + PlayerPrefs.GetInt (key));
			shownPrefs [key] = PlayerPrefs.GetInt (key);
		}
		var now = new Dictionary<GameObject, Dictionary<string, string>> ();
		// Inactive objects are included, so hidden panels are tracked and a change in their
		// activeSelf is printed.
		foreach (GameObject go in UnityEngine.Object.FindObjectsOfType<GameObject> (true)) {
			var values = new Dictionary<string, string> ();
			values [go.name + ".activeSelf"] = go.activeSelf.ToString ();
			foreach (Component c in go.GetComponents<Component> ()) {
				foreach (MemberInfo member in c.GetType ().GetMembers (BindingFlags.Public | BindingFlags.Instance)) {
					// Members declared on Object and Component, such as name, tag and gameObject,
					// are skipped; enabled is declared on Behaviour, so it still shows.
					if (member.DeclaringType == typeof (UnityEngine.Object) || member.DeclaringType == typeof (Component))
						continue;
					object value;
					if (member is FieldInfo && Array.IndexOf (shownTypes, ((FieldInfo)member).FieldType) >= 0)
						value = ((FieldInfo)member).GetValue (c);
					else if (member is PropertyInfo && Array.IndexOf (shownTypes, ((PropertyInfo)member).PropertyType) >= 0)
						value = ((PropertyInfo)member).GetValue (c);
					else
						continue;
					// null shows as null, strings are quoted to tell text from numbers, and other
					// values use invariant culture; a Vector3 prints through its own two-decimal
					// ToString.
					values [go.name + "/" + c.GetType ().Name + "." + member.Name] = value == null ? "null" : value is string ? "\"" + value + "\"" : Convert.ToString (value, CultureInfo.InvariantCulture);
				}
			}
			Dictionary<string, string> before;
			// before stays null for an object seen for the first time, so each of its values is
			// printed.
			shown.TryGetValue (go, out before);
			foreach (KeyValuePair<string, string> v in values) {
				string old = null;
				if (before == null || !before.TryGetValue (v.Key, out old) || old != v.Value)
					Console.WriteLine (v.Key + " = " + v.Value);
			}
			now [go] = values;
		}
		// Only destroyed objects can be missing from now, since inactive ones are still found
		// above.
		foreach (GameObject go in shown.Keys)
			if (!now.ContainsKey (go))
				Console.WriteLine (go.name + " has gone");
		shown = now;
	}

	static GameObject Make (string name) {
		return new GameObject (name);
	}

	static GameObject Make (string name, Vector3 position) {
		GameObject go = new GameObject (name);
		go.transform.position = position;
		return go;
	}

	/// <summary>
	/// Made inactive before any frame runs, so its scripts are not woken until it is shown.
	/// </summary>
	static GameObject Hidden (string name) {
		GameObject go = new GameObject (name);
		go.SetActive (false);
		return go;
	}

	static Text Label (string name, string text = null) {
		Text label = new GameObject (name).AddComponent<Text> ();
		label.text = text;
		return label;
	}

	/// <summary>
	/// Names get the index appended: Labels("Price", 17) makes Price0 to Price16.
	/// </summary>
	static Text[] Labels (string name, int count) {
		Text[] labels = new Text[count];
		for (int i = 0; i < count; i++)
			labels [i] = Label (name + i);
		return labels;
	}

	/// <summary>
	/// One object per script, named as given.
	/// </summary>
	static T Script<T> (string name) where T : Component, new() {
		return new GameObject (name).AddComponent<T> ();
	}

	// A prefab lies under the inactive Prefabs object, out of play, as an asset would.
	static GameObject Prefab (string name, GameObject prefabs) {
		GameObject go = new GameObject (name);
		// With an inactive parent, activeInHierarchy is false, so no frame wakes the prefab's
		// scripts and Find skips it; Instantiate copies activeSelf without the parent, so clones
		// are active.
		go.transform.SetParent (prefabs.transform);
		return go;
	}

	// Fills each field named after a weapon with its object or its WeaponBehavior.
	static void Wire (MonoBehaviour script, Dictionary<string, GameObject> guns) {
		// GetFields without flags returns public fields; a GameObject field receives the object
		// itself, any other matching field that object's WeaponBehavior.
		foreach (FieldInfo field in script.GetType ().GetFields ())
			if (guns.ContainsKey (field.Name))
				field.SetValue (script, field.FieldType == typeof (GameObject) ? (object)guns [field.Name] : guns [field.Name].GetComponent<WeaponBehavior> ());
	}

	static void Shop () {
		WeaponCaches caches = Script<WeaponCaches> ("WeaponCaches");
		// Each label array has as many entries as its price array: 17 weapons, 3 health.
		caches.WeaponText = Labels ("WeaponText", 17);
		caches.WeaponPrice = new int[] { 0, 400, 300, 500, 600, 800, 700, 450, 500, 350, 400, 550, 600, 650, 700, 900, 1000 };
		caches.HealthText = Labels ("HealthText", 3);
		caches.HealthPrice = new int[] { 100, 200, 300 };
		caches.buyAlert = Label ("buyAlert");
		caches.ak47panel = Hidden ("ak47panel");
		caches.mp5panel = Hidden ("mp5panel");
		caches.sniperpanel = Hidden ("sniperpanel");
		caches.m4panel = Hidden ("m4panel");
		caches.shotgunPanel = Hidden ("shotgunPanel");
		caches.gos_Menu = Hidden ("gos_Menu");
		caches.gos_WeaponSystem = Make ("gos_WeaponSystem");
		caches.gos_HealthSystem = Hidden ("gos_HealthSystem");
		caches.gos_BulletSystem = Hidden ("gos_BulletSystem");
		caches.AttachmentSystem = Make ("AttachmentSystem");

		BuletBtnControl ammo = Script<BuletBtnControl> ("BuletBtnControl");
		ammo.acknowledgment = Label ("acknowledgment");
		ammo.fail = Label ("fail");
		ammo.weaponNotBought = Label ("weaponNotBought");
		ammo.Price = Labels ("Price", 17);
		ammo.BulletPrice = new int[] { 0, 100, 80, 100, 120, 150, 0, 100, 100, 80, 80, 100, 100, 120, 120, 150, 150 };

		buletshop packs = Script<buletshop> ("buletshop");
		// Three objects end up named acknowledgment, one per script; GameObject.Find returns the
		// first made, BuletBtnControl's.
		packs.acknowledgment = Label ("acknowledgment");
		packs.notSuccess = Label ("notSuccess");
		packs.priceText = Labels ("priceText", 6);
		packs.money = new int[] { 0, 50, 100, 150, 200, 250 };

		botManager squads = Script<botManager> ("botManager");
		squads.acknowledgment = Label ("acknowledgment");
		squads.BotMenu = Make ("BotMenu");
		squads.freetext = Label ("freetext", "Free");
		squads.twotext = Label ("twotext", "100");
		squads.threetext = Label ("threetext", "300");
		squads.fivetext = Label ("fivetext", "500");
		// imageFree starts shown and the other three images hidden.
		squads.imageFree = Make ("imageFree");
		squads.image2bots = Hidden ("image2bots");
		squads.image3bots = Hidden ("image3bots");
		squads.image5bots = Hidden ("image5bots");
	}

	static void Level () {
		// Hidden, so the prefabs placed under it stay out of play.
		GameObject prefabs = Hidden ("Prefabs");
		var guns = new Dictionary<string, GameObject> ();
		foreach (string name in weapons) {
			GameObject gun = Make (name);
			WeaponBehavior behaviour = gun.AddComponent<WeaponBehavior> ();
			behaviour.bulletsPerClip = 30;
			behaviour.bulletsLeft = 30;
			// Only mp5behavious starts active; the others are reached through the dictionary, not
			// Find.
			gun.SetActive (name == "mp5behavious");
			guns [name] = gun;
		}
		Wire (Script<SelectGun> ("SelectGun"), guns);
		Wire (Script<bulletController> ("bulletController"), guns);
		Wire (Script<SelectGun1> ("SelectGun1"), guns);
		spawnPickUps pickUps = Script<spawnPickUps> ("spawnPickUps");
		Wire (pickUps, guns);
		// Fifteen entries, one per weapon except M1911, each with a prefab such as
		// mp5behaviousAmmo.
		pickUps.ammorArray = new spawnPickUps.ammo[15];
		for (int i = 0; i < 15; i++) {
			pickUps.ammorArray [i] = new spawnPickUps.ammo ();
			pickUps.ammorArray [i].name = weapons [i];
			pickUps.ammorArray [i].gunAmmoObject = Prefab (weapons [i] + "Ammo", prefabs);
		}
		pickUps.SpawnPoint = Make ("SpawnPoint", new Vector3 (0, 0, 5));
		GameObject pistolAmmo = Prefab ("M1911Ammo", prefabs);
		pickUps.ammoRefArry = new GameObject[15];
		// All fifteen slots point at the same M1911Ammo prefab.
		for (int i = 0; i < 15; i++)
			pickUps.ammoRefArry [i] = pistolAmmo;

		GameObject player = Make ("Player");
		raycast aim = player.AddComponent<raycast> ();
		Wire (aim, guns);
		aim.Player = player;
		aim.StartPoint = Make ("StartPoint", new Vector3 (0, 1.5f, 0.5f));
		// Target is level with StartPoint and straight along +z; a ray along Vector3.forward from
		// StartPoint meets its sphere 20 − 0.5 − 1 = 18.5 units away.
		GameObject target = Make ("Target", new Vector3 (0, 1.5f, 20));
		target.tag = "Flesh";
		target.AddComponent<Collider> ().radius = 1;

		botControl squad = Script<botControl> ("botControl");
		squad.bots = new GameObject[5];
		for (int i = 0; i < 5; i++)
			squad.bots [i] = Hidden ("bots" + i);

		EnemySpawner spawner = Script<EnemySpawner> ("EnemySpawner");
		// The clip is named go, so playing it prints "PlayOneShot: go".
		spawner.gameObject.AddComponent<AudioSource> ();
		spawner.go_Clip = new AudioClip { name = "go" };
		spawner.enemyPrefab = new GameObject[3];
		for (int i = 0; i < 3; i++)
			spawner.enemyPrefab [i] = Prefab ("enemyPrefab" + i, prefabs);
		spawner.enemies = new GameObject[20];
		for (int i = 0; i < 20; i++)
			spawner.enemies [i] = Make ("enemies" + i, new Vector3 (-50 + 5 * i, 0, 100));

		Enemy ("Hunter", new Vector3 (10, 0, 60), player).huntPlayer = true;
		Enemy ("Patroller", new Vector3 (20, 0, 20), player).Petrol = true;
		Enemy ("Hider", new Vector3 (-20, 0, 30), player).hideAndFire = true;
		GameObject petrolPoints = Make ("petrolPoints");
		petrolPoints.tag = "petrolPoints";
		Vector3[] waypoints = { new Vector3 (30, 0, 30), new Vector3 (40, 0, 30), new Vector3 (40, 0, 40), new Vector3 (30, 0, 40) };
		for (int i = 0; i < waypoints.Length; i++)
			Make ("petrolPoint" + i, waypoints [i]).transform.SetParent (petrolPoints.transform);
		Make ("Button-Fire");

		GameObject soldier = Make ("Soldier");
		soldier.AddComponent<Animator> ();
		soldier.AddComponent<AnimatorControllers> ();
		GameObject lamp = Make ("Lamp");
		lamp.AddComponent<Light> ();
		lamp.AddComponent<blinkLight> ();
		Script<destroyLight> ("destroyLight");
		Make ("Light").tag = "Light";
		Script<AlertDisable> ("Alert");
	}

	// An enemy as its prefab holds it: animator, agent, AI after the player, attack off, a full clip, newAI.
	static newAI Enemy (string name, Vector3 position, GameObject player) {
		GameObject enemy = Make (name, position);
		AI ai = enemy.AddComponent<AI> ();
		ai.target = player.transform;
		ai.agent = enemy.AddComponent<NavMeshAgent> ();
		ai.AnimatorComponent = enemy.AddComponent<Animator> ();
		// Added disabled: Frame calls its Awake but no Start or Update until it is enabled.
		enemy.AddComponent<NPCAttack> ().enabled = false;
		WeaponBehavior gun = enemy.AddComponent<WeaponBehavior> ();
		gun.bulletsPerClip = 30;
		gun.bulletsLeft = 30;
		// Added last, so it is last in the component list and each frame reaches it after AI, the
		// agent and the animator.
		return enemy.AddComponent<newAI> ();
	}
}
