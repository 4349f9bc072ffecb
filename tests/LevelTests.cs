/*
 * Sets PlayerPrefs, replays the level through Program.Play and checks what its scripts did to
 * weapons, pickups, bots, enemies, animators and lights. Each "level" step destroys the previous
 * scene and builds a fresh one, while prefs carry over, so a test can replay the level with other
 * saved values. Objects and output are read back through Scene.
 */
using System;
using UnityEngine;
using Xunit;

public class LevelTests {

	/// <summary>
	/// Purchase flags for weapons 1 to 5 and 7 to 16, fifteen in all.
	/// </summary>
	static readonly string[] allWeapons = { "isWeapon1Purchased=1", "isWeapon2Purchased=1", "isWeapon3Purchased=1", "isWeapon4Purchased=1", "isWeapon5Purchased=1", "isWeapon7Purchased=1", "isWeapon8Purchased=1", "isWeapon9Purchased=1", "isWeapon10Purchased=1", "isWeapon11Purchased=1", "isWeapon12Purchased=1", "isWeapon13Purchased=1", "isWeapon14Purchased=1", "isWeapon15Purchased=1", "isWeapon16Purchased=1" };

	public LevelTests () {
		// PlayerPrefs is static and xUnit makes a new instance for each test, so every test begins
		// with no saved keys.
		PlayerPrefs.DeleteAll ();
	}

	[Fact]
	public void SelectGunOwnsBoughtWeaponsOnly () {
		// Only flags 2 and 16 are set; any other flag reads 0 from GetInt.
		Program.Play ("isWeapon2Purchased=1", "isWeapon16Purchased=1", "level");
		Assert.True (Scene.Weapon ("mp5behavious").haveWeapon);
		Assert.True (Scene.Weapon ("sniperbehavious3").haveWeapon);
		Assert.False (Scene.Weapon ("ak47behavious").haveWeapon);
		Assert.False (Scene.Weapon ("m4behavious").haveWeapon);
	}

	[Fact]
	public void SelectGun1SetsTheLowestPackOnOwnedWeapons () {
		Program.Play ("isWeapon1Purchased=1", "isBullet1Purchased=1", "isBullet3Purchased=1", "isbulet3Purchased=100", "level");
		Assert.Equal (30, Scene.Weapon ("ak47behavious").ammo);
		Assert.Equal (100, Scene.Weapon ("m4behavious").ammo);

		// Only isBullet1Purchased changes; the other prefs keep their values into the replayed
		// level.
		Program.Play ("isBullet1Purchased=0", "level");
		Assert.Equal (90, Scene.Weapon ("ak47behavious").ammo);
	}

	[Fact]
	public void BulletControllerLoadsAndSavesAmmo () {
		Program.Play ("isbulet1Purchased=100", "isbulet16Purchased=70", "isWeapon2Purchased=1", "isbulet2Purchased=250", "level");
		Assert.Equal (100, Scene.Weapon ("ak47behavious").ammo);
		Assert.Equal (70, Scene.Weapon ("sniperbehavious3").ammo);
		// Sixty frames of play, after which the mp5's reserve has dropped and the saved value must
		// match it.
		Program.Play ("wait:1");
		Assert.True (Scene.Weapon ("mp5behavious").ammo < 250);
		Assert.Equal (Scene.Weapon ("mp5behavious").ammo, PlayerPrefs.GetInt ("isbulet2Purchased"));
	}

	[Fact]
	public void SpawnPickUpsSpawnsOneOwnedWeaponsPickupOrTheDefault () {
		Program.Play ("level");
		Assert.Equal (1, Scene.Count ("M1911Ammo(Clone)"));
		// No weapon owned and every slot empty: nothing spawns, and the game goes on.
		spawnPickUps pickUps = Scene.Script<spawnPickUps> ();
		// Set before cloning, so the copy made below shares this empty array; its scripts are not
		// awake and wake on the next frame.
		pickUps.ammoRefArry = new GameObject[15];
		UnityEngine.Object.Instantiate (pickUps.gameObject, pickUps.transform.position, pickUps.transform.rotation);
		Program.Play ("wait:0.1");
		Assert.Equal (1, Scene.Count ("M1911Ammo(Clone)"));

		// Only pref steps, so the scene stays as it is until the level step rebuilds it.
		Program.Play (allWeapons);
		Program.Play ("level");
		// Prefabs are named without (Clone), so only spawned copies match.
		GameObject[] spawned = Array.FindAll (UnityEngine.Object.FindObjectsOfType<GameObject> (true), go => go.name.EndsWith ("Ammo(Clone)"));
		Assert.Single (spawned);
		Assert.NotEqual ("M1911Ammo(Clone)", spawned [0].name);
		pickUps = Scene.Script<spawnPickUps> ();
		Assert.Equal (15, pickUps.index);
		for (int i = 0; i < 15; i++)
			Assert.Same (pickUps.ammorArray [i].gunAmmoObject, pickUps.ammoRefArry [i]);
		// Positions are compared as two-decimal strings.
		Assert.Equal (new Vector3 (0, 0, 5).ToString (), spawned [0].transform.position.ToString ());
	}

	[Fact]
	public void RaycastFiresAtFleshReloadsAndHoldsFireElse () {
		Program.Play ("isWeapon2Purchased=1", "isbulet2Purchased=250", "level", "wait:0.5");
		WeaponBehavior mp5 = Scene.Weapon ("mp5behavious");
		// 220 is 250 less one clip of 30.
		Assert.Equal (220, mp5.ammo);
		Assert.True (mp5.bulletsLeft > 0);

		// With nothing tagged Flesh, sixty frames must leave both clip and reserve as they were.
		Scene.Find ("Target").tag = "Untagged";
		int left = mp5.bulletsLeft;
		Program.Play ("wait:1");
		Assert.Equal (left, mp5.bulletsLeft);
		Assert.Equal (220, mp5.ammo);

		// Switched to the pistol: it fires, and the hidden mp5 spends no ammo.
		Scene.Find ("Target").tag = "Flesh";
		mp5.gameObject.SetActive (false);
		Scene.Find ("M1911").SetActive (true);
		Program.Play ("wait:0.5");
		Assert.Equal (220, mp5.ammo);
		Assert.True (Scene.Weapon ("M1911").bulletsLeft < 30);
	}

	[Fact]
	public void BotControlActivatesTwoThreeOrFiveBots () {
		// Pairs of Bots value and active bot count: 4 is not a valid choice, so no bot shows.
		int[,] cases = { { 2, 2 }, { 3, 3 }, { 5, 5 }, { 4, 0 } };
		for (int c = 0; c < cases.GetLength (0); c++) {
			Program.Play ("Bots=" + cases [c, 0], "level");
			for (int i = 0; i < 5; i++)
				Assert.Equal (i < cases [c, 1], Scene.Find ("bots" + i).activeSelf);
		}
	}

	[Fact]
	public void EnemySpawnerSpawnsEightPlusLevelAndPlaysGo () {
		// The go clip is not played in the opening frame but is within the next second.
		Assert.DoesNotContain ("PlayOneShot: go", Scene.Output ("SelectLevel=3", "level"));
		Assert.Contains ("PlayOneShot: go", Scene.Output ("wait:1"));
		GameObject[] enemies = Array.FindAll (UnityEngine.Object.FindObjectsOfType<GameObject> (true), go => go.name.StartsWith ("enemyPrefab") && go.name.EndsWith ("(Clone)"));
		// 8 + 3 = 11 enemies, clone i at spawn point i.
		Assert.Equal (11, enemies.Length);
		for (int i = 0; i < enemies.Length; i++)
			Assert.Equal (Scene.Find ("enemies" + i).transform.position.ToString (), enemies [i].transform.position.ToString ());

		Program.Play ("SelectLevel=15", "level");
		// 8 + 15 would be 23; the test expects 20, the number of spawn points.
		Assert.Equal (20, Array.FindAll (UnityEngine.Object.FindObjectsOfType<GameObject> (true), go => go.name.StartsWith ("enemyPrefab") && go.name.EndsWith ("(Clone)")).Length);
	}

	[Fact]
	public void NewAIHuntsPatrolsAndHidesAndFires () {
		Program.Play ("level");
		GameObject hunter = Scene.Find ("Hunter");
		GameObject patroller = Scene.Find ("Patroller");
		GameObject hider = Scene.Find ("Hider");
		// The hunter starts √(10² + 60²) ≈ 60.8 units from the player at the origin.
		float start = hunter.transform.position.magnitude;
		Program.Play ("wait:1.1");
		Assert.True (hunter.GetComponent<AI> ().enabled);
		Assert.True (hunter.transform.position.magnitude < start);
		Assert.False (patroller.GetComponent<AI> ().enabled);
		// Patrol points sit at (30, 0, 30) onward; the agent must be heading for the first.
		Assert.Equal (Scene.Find ("petrolPoint0").transform.position.ToString (), patroller.GetComponent<NavMeshAgent> ().destination.ToString ());

		Animator anim = hider.GetComponent<Animator> ();
		Assert.True (anim.GetBool ("Attacking"));
		Assert.True (hider.GetComponent<AI> ().enabled);
		Assert.True (hider.GetComponent<NPCAttack> ().enabled);
		Assert.True (hider.GetComponent<WeaponBehavior> ().bulletsLeft < 30);

		// The next three seconds must print a line containing weltarex.
		Assert.Contains ("weltarex", Scene.Output ("wait:3"));
		// Eleven seconds after the level began, the hider has crouched and stopped all fire.
		Program.Play ("wait:7");
		Assert.True (anim.GetBool ("Crouch"));
		Assert.False (anim.GetBool ("Attacking"));
		Assert.False (hider.GetComponent<AI> ().enabled);
		Assert.False (hider.GetComponent<NPCAttack> ().enabled);
	}

	[Fact]
	public void AnimatorControllersSetTheLevelsFlags () {
		Program.Play ("SelectLevel=0", "level");
		Animator anim = Scene.Find ("Soldier").GetComponent<Animator> ();
		Assert.True (anim.GetBool ("IDleRun"));
		Assert.False (anim.GetBool ("BombFixing"));

		Program.Play ("SelectLevel=1", "level");
		// Each replay makes a new Soldier, so the animator is fetched again; the old one belongs
		// to a destroyed object.
		anim = Scene.Find ("Soldier").GetComponent<Animator> ();
		Assert.True (anim.GetBool ("BombFixing"));
		Assert.False (anim.GetBool ("IDleWalk"));

		Program.Play ("SelectLevel=10", "level");
		anim = Scene.Find ("Soldier").GetComponent<Animator> ();
		Assert.True (anim.GetBool ("IDleWalk"));
		Assert.False (anim.GetBool ("BombFixing"));
	}

	[Fact]
	public void AlertDisableHidesTheAlertFourSecondsAfterEachShow () {
		Program.Play ("level", "wait:3.9");
		GameObject alert = Scene.Find ("Alert");
		Assert.True (alert.activeSelf);
		Program.Play ("wait:0.2");
		Assert.False (alert.activeSelf);
		// Shown again, it must be hidden once more within 4.1 seconds.
		alert.SetActive (true);
		Program.Play ("wait:4.1");
		Assert.False (alert.activeSelf);
	}

	[Fact]
	public void BlinkLightIsOffAfterOneSecondAndOnAfterTwo () {
		Program.Play ("level", "wait:1");
		Light lamp = Scene.Find ("Lamp").GetComponent<Light> ();
		Assert.False (lamp.enabled);
		Program.Play ("wait:1");
		Assert.True (lamp.enabled);
	}

	[Fact]
	public void DestroyLightTakesTheLightWithIt () {
		Program.Play ("level");
		GameObject light = Scene.Find ("Light");
		UnityEngine.Object.Destroy (Scene.Find ("destroyLight"));
		// Object's bool conversion turns false once the object is destroyed.
		Assert.False (light);
		Assert.Null (Scene.Find ("Light"));
	}
}
