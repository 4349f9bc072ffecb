/*
 * Spawns one ammo pickup at SpawnPoint when the component starts, chosen at random among the
 * weapons the player owns. Start walks fifteen WeaponBehavior references in a fixed order. For
 * each one with haveWeapon set, it copies the matching ammorArray entry into the next free slot of
 * ammoRefArry, so index ends as the count of owned weapons. SelctAmmo then draws a slot below
 * index, and the chosen prefab is instantiated with SpawnPoint's position and rotation.
 */
using UnityEngine;

public class spawnPickUps : MonoBehaviour {


	/// <summary>
	/// The order of these references fixes which ammorArray entry each maps to: mp5 0-2, m4 3-5,
	/// ak47 6-8, shotgun 9-11, sniper 12-14.
	/// </summary>
	public WeaponBehavior mp5behavious;
	public WeaponBehavior mp5behavious2;
	public WeaponBehavior mp5behavious3;

	public WeaponBehavior m4behavious;
	public WeaponBehavior m4behavious2;
	public WeaponBehavior m4behavious3;


	public WeaponBehavior ak47behavious;
	public WeaponBehavior ak47behavious2;
	public WeaponBehavior ak47behavious3;

	
	
	public WeaponBehavior shotgunbehavious;
	public WeaponBehavior shotgunbehavious2;
	public WeaponBehavior shotgunbehavious3;
	
		
	
	public WeaponBehavior sniperbehavious;
	public WeaponBehavior sniperbehavious2;
	public WeaponBehavior sniperbehavious3;
	
	
	
	/// <summary>
	/// After Start, the count of filled slots in ammoRefArry and the exclusive upper bound of the
	/// random pick.
	/// </summary>
	public int index;
	public GameObject SpawnPoint;
	/// <summary>
	/// Slot of ammoRefArry chosen by the latest SelctAmmo call.
	/// </summary>
	private int ammoSpawn;
	/// <summary>
	/// Serializable so the inspector can edit the name and ammo object pairs held in ammorArray.
	/// </summary>
	[System.Serializable]
	public class ammo {
		public string name;
		public GameObject gunAmmoObject;
	}

	
	/// <summary>
	/// Inspector list of ammo prefabs. Start reads the entry at each owned weapon's fixed index, up
	/// to 14.
	/// </summary>
	public ammo[] ammorArray;

	/// <summary>
	/// Compacted list of ammo for the owned weapons. It must be at least as long as the number of
	/// owned weapons, and slots past index keep their inspector values.
	/// </summary>
	public GameObject[] ammoRefArry;
	// Use this for initialization
	void Start () {
	
		// Reset so that filling always starts at slot 0.
		index = 0;


		// Example: owning only mp5 and ak47 stores ammorArray[0] in slot 0 and ammorArray[6] in
		// slot 1, leaving index at 2.
		if(mp5behavious.haveWeapon == true){
			ammoRefArry [index] = ammorArray [0].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		if(mp5behavious2.haveWeapon == true){
			ammoRefArry [index] = ammorArray [1].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(mp5behavious3.haveWeapon == true){
			ammoRefArry [index] = ammorArray [2].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		if(m4behavious.haveWeapon == true){
			ammoRefArry [index] = ammorArray [3].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		if(m4behavious2.haveWeapon == true){
			ammoRefArry [index] = ammorArray [4].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(m4behavious3.haveWeapon == true){
			ammoRefArry [index] = ammorArray [5].gunAmmoObject;
			index++;
			Debug.Log (index);
		}
		
		
		
		if(ak47behavious.haveWeapon == true){
			ammoRefArry [index] = ammorArray [6].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		if(ak47behavious2.haveWeapon == true){
			ammoRefArry [index] = ammorArray [7].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(ak47behavious3.haveWeapon == true){
			ammoRefArry [index] = ammorArray [8].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		
			
		if(shotgunbehavious.haveWeapon == true){
			ammoRefArry [index] = ammorArray [9].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		if(shotgunbehavious2.haveWeapon == true){
			ammoRefArry [index] = ammorArray [10].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(shotgunbehavious3.haveWeapon == true){
			ammoRefArry [index] = ammorArray [11].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		
		
		if(sniperbehavious.haveWeapon == true){
			ammoRefArry [index] = ammorArray [12].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(sniperbehavious2.haveWeapon == true){
			ammoRefArry [index] = ammorArray [13].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 
		if(sniperbehavious3.haveWeapon == true){
			ammoRefArry [index] = ammorArray [14].gunAmmoObject;
			index++;
			Debug.Log (index);
		} 




		SelctAmmo ();
		// With no weapon owned the pick is slot 0, whatever the inspector left there; nothing spawns
		// when it is empty.
		if(index == 0 && !ammoRefArry [ammoSpawn]) {
			return;
		}
		// The pick is redrawn until it lands on a non-empty slot.
		while(!ammoRefArry [ammoSpawn]) {
			SelctAmmo ();
		}


		// Example: with index 2, the pick is 0 or 1, and either one spawns that weapon's ammo.
		Instantiate (ammoRefArry [ammoSpawn], SpawnPoint.transform.position, SpawnPoint.transform.rotation);
		Debug.Log ("spawned : " + ammoRefArry [ammoSpawn]);


	}

	void SelctAmmo() {
		// The upper bound is exclusive, so only the slots filled for owned weapons can be picked.
		ammoSpawn = Random.Range(0, index);
		Debug.Log (ammoSpawn);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
