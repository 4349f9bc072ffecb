/*
 * Fires the equipped weapon automatically when the player faces a collider tagged Flesh. Each
 * Update picks the active weapon among sixteen GameObject references and casts a ray up to 350
 * units from StartPoint along the Player's forward direction. On a hit it calls Fire on that
 * weapon's WeaponBehavior, and when bulletsLeft is then 0 it starts the weapon's Reload coroutine.
 * All weapon fields must be assigned, since each is read every frame.
 */
using UnityEngine;

public class raycast : MonoBehaviour {

	public GameObject StartPoint;
	public GameObject Player;
	/// <summary>
	/// Maximum ray length in world units; colliders farther away never trigger firing.
	/// </summary>
	private float range = 350.0f;

	public   GameObject M1911;
	public   GameObject mp5behavious;
	public   GameObject mp5behavious2;
	public   GameObject mp5behavious3;

	public   GameObject m4behavious;
	public   GameObject m4behavious2;
	public   GameObject m4behavious3;

	public   GameObject ak47behavious;
	public   GameObject ak47behavious2;
	public   GameObject ak47behavious3;

	public GameObject shotgunbehavious;
	public GameObject shotgunbehavious2;
	public GameObject shotgunbehavious3;



	public GameObject sniperbehavious;
	public GameObject sniperbehavious2;
	public GameObject sniperbehavious3;



	private WeaponBehavior wep;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
					

		// The checks run in order, and each active weapon overwrites wep, so with several active
		// the last one listed wins. With none active, wep keeps the previous weapon; before any has
		// been, nothing fires.
		if (M1911.activeSelf)
		{
			wep = M1911.GetComponent<WeaponBehavior>();
		}

		if (mp5behavious.activeSelf)
		{
			wep = mp5behavious.GetComponent<WeaponBehavior>();
		}
		

		if (mp5behavious2.activeSelf)
		{
			wep = mp5behavious2.GetComponent<WeaponBehavior>();
		}

		if (mp5behavious3.activeSelf)
		{
			wep = mp5behavious3.GetComponent<WeaponBehavior>();
		}

		if (m4behavious.activeSelf)
		{
			wep = m4behavious.GetComponent<WeaponBehavior>();
		}

		if (m4behavious2.activeSelf)
		{
			wep = m4behavious2.GetComponent<WeaponBehavior>();
		}

		if (m4behavious3.activeSelf)
		{
			wep = m4behavious3.GetComponent<WeaponBehavior>();
		}

		if (ak47behavious.activeSelf)
		{
			wep = ak47behavious.GetComponent<WeaponBehavior>();
		}

		if (ak47behavious2.activeSelf)
		{
			wep = ak47behavious2.GetComponent<WeaponBehavior>();
		}

		if (ak47behavious3.activeSelf)
		{
			wep = ak47behavious3.GetComponent<WeaponBehavior>();
		}
		if (shotgunbehavious.activeSelf)
		{
			wep = shotgunbehavious.GetComponent<WeaponBehavior>();
		}

		if (shotgunbehavious2.activeSelf)
		{
			wep = shotgunbehavious2.GetComponent<WeaponBehavior>();
		}

		if (shotgunbehavious3.activeSelf)
		{
			wep = shotgunbehavious3.GetComponent<WeaponBehavior>();
		}
		if (sniperbehavious.activeSelf)
		{
			wep = sniperbehavious.GetComponent<WeaponBehavior>();
		}

		if (sniperbehavious2.activeSelf)
		{
			wep = sniperbehavious2.GetComponent<WeaponBehavior>();
		}

		if (sniperbehavious3.activeSelf)
		{
			wep = sniperbehavious3.GetComponent<WeaponBehavior>();
		}








		RaycastHit hit;
		// TransformDirection turns the local forward axis by Player's rotation, without scale,
		// giving a unit direction. Aim therefore follows Player even though the ray starts at
		// StartPoint.
		Vector3 forward = Player.transform.TransformDirection(Vector3.forward);
		Ray ray = new Ray (StartPoint.transform.position, forward);
		// Debug line in the Scene view; its length is that of forward, one unit, not the 350-unit
		// range.
		Debug.DrawRay (StartPoint.transform.position, forward, Color.red);



		// The null check comes first, so no ray is cast until a weapon has been found. Fire is
		// called on every frame that the aim stays on Flesh.
		if(wep != null && Physics.Raycast(ray, out hit, range) && hit.collider.tag == "Flesh" )
		{
			wep.Fire();
			if(wep.bulletsLeft == 0)
			{
				// Started by name on the weapon itself, so the coroutine runs on that weapon's
				// component.
				wep.StartCoroutine("Reload");
			}
		}
	}
}
