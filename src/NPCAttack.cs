using UnityEngine;

/// <summary>
/// Fires the weapon on this object every frame while enabled; newAI switches it on and off.
/// </summary>
public class NPCAttack : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		GetComponent<WeaponBehavior> ().Fire ();
	}
}
