using System.Collections;
using UnityEngine;

/// <summary>
/// A weapon's rounds: bulletsLeft in the clip, ammo in reserve.
/// </summary>
public class WeaponBehavior : MonoBehaviour {

	public bool haveWeapon;
	public int ammo;
	public int bulletsLeft;
	public int bulletsPerClip;

	// One round leaves the clip while it holds any.
	public void Fire () {
		if (bulletsLeft > 0) {
			bulletsLeft--;
		}
	}

	// Started by name from raycast; fills the clip from the reserve, up to bulletsPerClip.
	IEnumerator Reload () {
		int rounds = Mathf.Min (bulletsPerClip - bulletsLeft, ammo);
		bulletsLeft += rounds;
		ammo -= rounds;
		yield break;
	}
}
