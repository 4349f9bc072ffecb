/*
 * Marks weapons as owned at scene start from purchase flags saved in PlayerPrefs. Each key
 * isWeaponNPurchased maps a fixed number to one WeaponBehavior field. A stored value of exactly 1
 * means bought, and a missing key reads as 0. The flags only turn ownership on, so a haveWeapon
 * that is already true stays true.
 */
using UnityEngine;

public class SelectGun : MonoBehaviour
{
	/// <summary>
	/// Fifteen references wired in the Inspector. Each one must be assigned, because Start
	/// dereferences every field whose flag is 1.
	/// </summary>
	public WeaponBehavior mp5behavious, mp5behavious2,mp5behavious3,m4behavious,m4behavious2,m4behavious3,ak47behavious,ak47behavious2,ak47behavious3,shotgunbehavious,shotgunbehavious2,shotgunbehavious3,sniperbehavious,sniperbehavious2,sniperbehavious3;
	// Use this for initialization
	void Start () 
	{		
		// Keys 1 to 5 cover the base model of each weapon, in the order ak47, mp5, m4, shotgun,
		// sniper. Key 6 is not read.
		if (PlayerPrefs.GetInt ("isWeapon" + 1 + "Purchased") == 1) 
			{
				ak47behavious.haveWeapon = true;
			}

		if (PlayerPrefs.GetInt ("isWeapon" + 2 + "Purchased") == 1) 
		{
			mp5behavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 3 + "Purchased") == 1) 
		{
			m4behavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 4 + "Purchased") == 1) 
		{
			shotgunbehavious.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 5 + "Purchased") == 1) 
		{
			sniperbehavious.haveWeapon = true;
		}

		// TYPE 2 WEAPONS
		if (PlayerPrefs.GetInt ("isWeapon" + 7 + "Purchased") == 1) 
		{
			// Keys 7 to 16 come in pairs per weapon, in the same order: 7 and 8 for the ak47
			// fields suffixed 2 and 3, then 9 and 10 for mp5, and so on.
			ak47behavious2.haveWeapon = true;
		}
		if (PlayerPrefs.GetInt ("isWeapon" + 8 + "Purchased") == 1) 
		{
			ak47behavious3.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 9 + "Purchased") == 1) 
		{
			mp5behavious2.haveWeapon = true;
		}
		if (PlayerPrefs.GetInt ("isWeapon" + 10 + "Purchased") == 1) 
		{
			mp5behavious3.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 11 + "Purchased") == 1) 
		{
			m4behavious2.haveWeapon = true;
		}
		if (PlayerPrefs.GetInt ("isWeapon" + 12 + "Purchased") == 1) 
		{
			m4behavious3.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 13 + "Purchased") == 1) 
		{
			shotgunbehavious2.haveWeapon = true;
		}
		if (PlayerPrefs.GetInt ("isWeapon" + 14 + "Purchased") == 1) 
		{
			shotgunbehavious3.haveWeapon = true;
		}
		
		if (PlayerPrefs.GetInt ("isWeapon" + 15 + "Purchased") == 1) 
		{
			sniperbehavious2.haveWeapon = true;
		}
		if (PlayerPrefs.GetInt ("isWeapon" + 16 + "Purchased") == 1) 
		{
			sniperbehavious3.haveWeapon = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
