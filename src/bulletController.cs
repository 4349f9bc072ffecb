/*
 * Keeps the ammo of fifteen weapons in PlayerPrefs under keys isbulet<n>Purchased, with five
 * weapon kinds of three instances each. Start loads each weapon's ammo from its key. Update writes
 * the current ammo back every frame, so the stored value follows the weapon during play and is
 * read again on the next Start. Each weapon uses the same key number in both methods.
 */
using UnityEngine;

public class bulletController : MonoBehaviour {


	/// <summary>
	/// WeaponBehavior components whose ammo field is stored. All fifteen must be assigned, since
	/// Start and Update dereference each one.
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
	
	
	// Use this for initialization
	void Start () {
	
		// Key numbers per weapon: ak47 1, 7, 8; mp5 2, 9, 10; m4 3, 11, 12; shotgun 4, 13, 14;
		// sniper 5, 15, 16. A key that was never written reads as 0, so on the first run each
		// weapon starts with 0 ammo.
		mp5behavious.ammo=PlayerPrefs.GetInt("isbulet"+2+"Purchased");
		mp5behavious2.ammo=PlayerPrefs.GetInt("isbulet"+9+"Purchased");
		mp5behavious3.ammo=PlayerPrefs.GetInt("isbulet"+10+"Purchased");

		m4behavious.ammo=PlayerPrefs.GetInt("isbulet"+3+"Purchased");
		m4behavious2.ammo=PlayerPrefs.GetInt("isbulet"+11+"Purchased");
		m4behavious3.ammo=PlayerPrefs.GetInt("isbulet"+12+"Purchased");

		ak47behavious.ammo=PlayerPrefs.GetInt("isbulet"+1+"Purchased");
		ak47behavious2.ammo=PlayerPrefs.GetInt("isbulet"+7+"Purchased");
		ak47behavious3.ammo=PlayerPrefs.GetInt("isbulet"+8+"Purchased");

		shotgunbehavious.ammo=PlayerPrefs.GetInt("isbulet"+4+"Purchased");
		shotgunbehavious2.ammo=PlayerPrefs.GetInt("isbulet"+13+"Purchased");
		shotgunbehavious3.ammo=PlayerPrefs.GetInt("isbulet"+14+"Purchased");

		sniperbehavious.ammo=PlayerPrefs.GetInt("isbulet"+5+"Purchased");
		sniperbehavious2.ammo=PlayerPrefs.GetInt("isbulet"+15+"Purchased");
		sniperbehavious3.ammo=PlayerPrefs.GetInt("isbulet"+16+"Purchased");
	}
	
	// Update is called once per frame
	void Update () {
		// Because the values are written every frame, the stored ammo is at most one frame behind
		// the weapon. For example, a drop from 30 to 29 is saved on the next Update.
		PlayerPrefs.SetInt("isbulet"+2+"Purchased",mp5behavious.ammo); 
		PlayerPrefs.SetInt("isbulet"+9+"Purchased",mp5behavious2.ammo); 
		PlayerPrefs.SetInt("isbulet"+10+"Purchased",mp5behavious3.ammo); 

		PlayerPrefs.SetInt("isbulet"+3+"Purchased",m4behavious.ammo); 
		PlayerPrefs.SetInt("isbulet"+11+"Purchased",m4behavious2.ammo); 
		PlayerPrefs.SetInt("isbulet"+12+"Purchased",m4behavious3.ammo); 
    
		PlayerPrefs.SetInt("isbulet"+1+"Purchased",ak47behavious.ammo); 
		PlayerPrefs.SetInt("isbulet"+7+"Purchased",ak47behavious2.ammo); 
		PlayerPrefs.SetInt("isbulet"+8+"Purchased",ak47behavious3.ammo); 

		PlayerPrefs.SetInt("isbulet"+4+"Purchased",shotgunbehavious.ammo); 
		PlayerPrefs.SetInt("isbulet"+13+"Purchased",shotgunbehavious2.ammo); 
		PlayerPrefs.SetInt("isbulet"+14+"Purchased",shotgunbehavious3.ammo); 

		PlayerPrefs.SetInt("isbulet"+5+"Purchased",sniperbehavious.ammo); 
		PlayerPrefs.SetInt("isbulet"+15+"Purchased",sniperbehavious2.ammo); 
		PlayerPrefs.SetInt("isbulet"+16+"Purchased",sniperbehavious3.ammo); 
    

	
	}
}
