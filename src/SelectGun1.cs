/*
 * Sets the starting ammo for every owned weapon at scene start from a purchased bullet tier saved
 * in PlayerPrefs. Tiers 1 to 5 give 30, 60, 90, 120 and 150 rounds. Because the checks form an
 * else-if chain, only the lowest purchased tier applies. Ownership comes from each
 * WeaponBehavior's haveWeapon, so those flags must already be set when this Start runs, for
 * example by SelectGun reading the weapon purchase flags. Unowned weapons keep whatever ammo they
 * had, and so does every weapon when no tier is bought.
 */
using UnityEngine;

public class SelectGun1 : MonoBehaviour
{
	/// <summary>
	/// These are the same fifteen weapon references as in SelectGun. They must point at the same
	/// WeaponBehavior instances for ownership set there to be seen here. All must be assigned,
	/// because every branch reads each one's haveWeapon.
	/// </summary>
	public WeaponBehavior mp5behavious, mp5behavious2,mp5behavious3,m4behavious,m4behavious2,m4behavious3,ak47behavious,ak47behavious2,ak47behavious3,shotgunbehavious,shotgunbehavious2,shotgunbehavious3,sniperbehavious,sniperbehavious2,sniperbehavious3;
	// Use this for initialization
	void Start () 
	{
		// A stored value of exactly 1 selects a tier. Tiers are checked from 1 upward, so with
		// tiers 1 and 3 both bought the ammo is 30, not 90.
		if (PlayerPrefs.GetInt ("isBullet" + 1 + "Purchased") == 1) 
		{
			// This assigns rather than adds, so the tier value replaces the weapon's previous ammo
			// count.
			if(ak47behavious.haveWeapon)
			{
				ak47behavious.ammo = 30;
			}
			if(mp5behavious.haveWeapon)
			{
				mp5behavious.ammo = 30;
			}
			if(m4behavious.haveWeapon)
			{
				m4behavious.ammo = 30;
			}
			if(shotgunbehavious.haveWeapon)
			{
				shotgunbehavious.ammo = 30;
			}
			if(sniperbehavious.haveWeapon)
			{
				sniperbehavious.ammo = 30;
			}
			// Variant weapons get the same tier amount as the base models; no weapon type has its
			// own scaling.
			if(ak47behavious2.haveWeapon)
			{
				ak47behavious2.ammo = 30;
			}
			if(ak47behavious3.haveWeapon)
			{
				ak47behavious3.ammo = 30;
			}
			if(mp5behavious2.haveWeapon)
			{
				mp5behavious2.ammo = 30;
			}
			if(mp5behavious3.haveWeapon)
			{
				mp5behavious3.ammo = 30;
			}
			if(m4behavious2.haveWeapon)
			{
				m4behavious2.ammo = 30;
			}
			if(m4behavious3.haveWeapon)
			{
				m4behavious3.ammo = 30;
			}
			if(shotgunbehavious2.haveWeapon)
			{
				shotgunbehavious2.ammo = 30;
			}
			if(shotgunbehavious3.haveWeapon)
			{
				shotgunbehavious3.ammo = 30;
			}
			if(sniperbehavious2.haveWeapon)
			{
				sniperbehavious2.ammo = 30;
			}
			if(sniperbehavious3.haveWeapon)
			{
				sniperbehavious3.ammo = 30;
			}
		}
		else if (PlayerPrefs.GetInt ("isBullet" + 2 + "Purchased") == 1) 
		{
			if(ak47behavious.haveWeapon)
			{
				ak47behavious.ammo = 60;
			}
			if(mp5behavious.haveWeapon)
			{
				mp5behavious.ammo = 60;
			}
			if(m4behavious.haveWeapon)
			{
				m4behavious.ammo = 60;
			}
			if(shotgunbehavious.haveWeapon)
			{
				shotgunbehavious.ammo = 60;
			}
			if(sniperbehavious.haveWeapon)
			{
				sniperbehavious.ammo = 60;
			}
			if(ak47behavious2.haveWeapon)
			{
				ak47behavious2.ammo = 60;
			}
			if(ak47behavious3.haveWeapon)
			{
				ak47behavious3.ammo = 60;
			}
			if(mp5behavious2.haveWeapon)
			{
				mp5behavious2.ammo = 60;
			}
			if(mp5behavious3.haveWeapon)
			{
				mp5behavious3.ammo = 60;
			}
			if(m4behavious2.haveWeapon)
			{
				m4behavious2.ammo = 60;
			}
			if(m4behavious3.haveWeapon)
			{
				m4behavious3.ammo = 60;
			}
			if(shotgunbehavious2.haveWeapon)
			{
				shotgunbehavious2.ammo = 60;
			}
			if(shotgunbehavious3.haveWeapon)
			{
				shotgunbehavious3.ammo = 60;
			}
			if(sniperbehavious2.haveWeapon)
			{
				sniperbehavious2.ammo = 60;
			}
			if(sniperbehavious3.haveWeapon)
			{
				sniperbehavious3.ammo = 60;
			}
		}
		else if (PlayerPrefs.GetInt ("isBullet" + 3 + "Purchased") == 1) 
		{
			if(ak47behavious.haveWeapon)
			{
				ak47behavious.ammo = 90;
			}
			if(mp5behavious.haveWeapon)
			{
				mp5behavious.ammo = 90;
			}
			if(m4behavious.haveWeapon)
			{
				m4behavious.ammo = 90;
			}
			if(shotgunbehavious.haveWeapon)
			{
				shotgunbehavious.ammo = 90;
			}
			if(sniperbehavious.haveWeapon)
			{
				sniperbehavious.ammo = 90;
			}
			if(ak47behavious2.haveWeapon)
			{
				ak47behavious2.ammo = 90;
			}
			if(ak47behavious3.haveWeapon)
			{
				ak47behavious3.ammo = 90;
			}
			if(mp5behavious2.haveWeapon)
			{
				mp5behavious2.ammo = 90;
			}
			if(mp5behavious3.haveWeapon)
			{
				mp5behavious3.ammo = 90;
			}
			if(m4behavious2.haveWeapon)
			{
				m4behavious2.ammo = 90;
			}
			if(m4behavious3.haveWeapon)
			{
				m4behavious3.ammo = 90;
			}
			if(shotgunbehavious2.haveWeapon)
			{
				shotgunbehavious2.ammo = 90;
			}
			if(shotgunbehavious3.haveWeapon)
			{
				shotgunbehavious3.ammo = 90;
			}
			if(sniperbehavious2.haveWeapon)
			{
				sniperbehavious2.ammo = 90;
			}
			if(sniperbehavious3.haveWeapon)
			{
				sniperbehavious3.ammo = 90;
			}
		}
		else if (PlayerPrefs.GetInt ("isBullet" + 4 + "Purchased") == 1) 
		{
			if(ak47behavious.haveWeapon)
			{
				ak47behavious.ammo = 120;
			}
			if(mp5behavious.haveWeapon)
			{
				mp5behavious.ammo = 120;
			}
			if(m4behavious.haveWeapon)
			{
				m4behavious.ammo = 120;
			}
			if(shotgunbehavious.haveWeapon)
			{
				shotgunbehavious.ammo = 120;
			}
			if(sniperbehavious.haveWeapon)
			{
				sniperbehavious.ammo = 120;
			}
			if(ak47behavious2.haveWeapon)
			{
				ak47behavious2.ammo = 120;
			}
			if(ak47behavious3.haveWeapon)
			{
				ak47behavious3.ammo = 120;
			}
			if(mp5behavious2.haveWeapon)
			{
				mp5behavious2.ammo = 120;
			}
			if(mp5behavious3.haveWeapon)
			{
				mp5behavious3.ammo = 120;
			}
			if(m4behavious2.haveWeapon)
			{
				m4behavious2.ammo = 120;
			}
			if(m4behavious3.haveWeapon)
			{
				m4behavious3.ammo = 120;
			}
			if(shotgunbehavious2.haveWeapon)
			{
				shotgunbehavious2.ammo = 120;
			}
			if(shotgunbehavious3.haveWeapon)
			{
				shotgunbehavious3.ammo = 120;
			}
			if(sniperbehavious2.haveWeapon)
			{
				sniperbehavious2.ammo = 120;
			}
			if(sniperbehavious3.haveWeapon)
			{
				sniperbehavious3.ammo = 120;
			}
		}
		else if (PlayerPrefs.GetInt ("isBullet" + 5 + "Purchased") == 1) 
		{
			// The per-weapon block is the same in every tier, so adding a weapon means adding its
			// check to all five branches.
			if(ak47behavious.haveWeapon)
			{
				ak47behavious.ammo = 150;
			}
			if(mp5behavious.haveWeapon)
			{
				mp5behavious.ammo = 150;
			}
			if(m4behavious.haveWeapon)
			{
				m4behavious.ammo = 150;
			}
			if(shotgunbehavious.haveWeapon)
			{
				shotgunbehavious.ammo = 150;
			}
			if(sniperbehavious.haveWeapon)
			{
				sniperbehavious.ammo = 150;
			}
			if(ak47behavious2.haveWeapon)
			{
				ak47behavious2.ammo = 150;
			}
			if(ak47behavious3.haveWeapon)
			{
				ak47behavious3.ammo = 150;
			}
			if(mp5behavious2.haveWeapon)
			{
				mp5behavious2.ammo = 150;
			}
			if(mp5behavious3.haveWeapon)
			{
				mp5behavious3.ammo = 150;
			}
			if(m4behavious2.haveWeapon)
			{
				m4behavious2.ammo = 150;
			}
			if(m4behavious3.haveWeapon)
			{
				m4behavious3.ammo = 150;
			}
			if(shotgunbehavious2.haveWeapon)
			{
				shotgunbehavious2.ammo = 150;
			}
			if(shotgunbehavious3.haveWeapon)
			{
				shotgunbehavious3.ammo = 150;
			}
			if(sniperbehavious2.haveWeapon)
			{
				sniperbehavious2.ammo = 150;
			}
			if(sniperbehavious3.haveWeapon)
			{
				sniperbehavious3.ammo = 150;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
