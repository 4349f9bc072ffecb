/*
 * Runs a shop screen whose purchases and coin balance live in PlayerPrefs. Start labels each price
 * Text from saved per-item flags. Btn_Controller sets one of three static tab flags, and Update
 * reads them every frame to show the matching subsystem object. PurchaseWeapons and
 * PurchaseHealths parse an index from a button, compare the stored "TotalCoins" with the price
 * array, then deduct coins, save a per-item flag, and show an alert that HideAlert clears a second
 * later. The remaining methods show or hide single weapon panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponCaches : MonoBehaviour {

	public GameObject ak47panel;

	public GameObject mp5panel;

	public GameObject sniperpanel;
	public GameObject m4panel;
	public GameObject shotgunPanel;
	public GameObject gos_Menu;
	public GameObject gos_WeaponSystem;
	public GameObject gos_HealthSystem;
	public GameObject gos_BulletSystem;
	public GameObject AttachmentSystem;

	/// <summary>
	/// These tab flags are static, so every instance of this class shares them and any script can
	/// switch the tab by setting them.
	/// </summary>
	public static bool IsHealth;
	public static bool IsWeapon;
	public static bool IsBullet;
	/// <summary>
	/// Holds the index last parsed by PurchaseWeapons; HealthIndex plays the same role for
	/// PurchaseHealths.
	/// </summary>
	public int WeaponIndex;
	public int HealthIndex;
	/// <summary>
	/// WeaponText[i] and WeaponPrice[i] describe the same item, and so do HealthText[i] and
	/// HealthPrice[i]. Start reads a price for every text index that isn't marked purchased, so
	/// each price array needs at least as many entries as its text array.
	/// </summary>
	public Text[] HealthText;
	public Text[] WeaponText;
	public Text buyAlert;
	public int[] WeaponPrice;
	public int[] HealthPrice;

	void Start(){
		for (int i = 0; i < WeaponText.Length; i++) {
			if (i == 0) {
				// Weapon 0 is always labelled "Free" whatever its saved flag says, which matches
				// PurchaseWeapons doing nothing for index 0.
				this.WeaponText[i].text = "Free";

			} else if (PlayerPrefs.GetInt ("isWeapon" + i + "Purchased") == 1) {
				this.WeaponText [i].text = "Purchased";

			} else {
				this.WeaponText [i].text = WeaponPrice [i].ToString ();
			}
		}
		// Health items have no free slot: index 0 is checked against its saved flag like every
		// other index.
		for (int i = 0; i < this.HealthText.Length; i++) {
			if (PlayerPrefs.GetInt ("isHealth" + i + "Purchased") == 1) {
				this.HealthText[i].text = "Purchased";

			} else {
				this.HealthText [i].text = HealthPrice [i].ToString ();
			}
		}
	}

	void Update () {

		// The first flag found decides the view, checked in the order health, weapon, bullets. If
		// no flag is set, the three objects keep whatever state they already have.
		if (IsHealth) {
			gos_WeaponSystem.SetActive (false);
			gos_HealthSystem.SetActive (true);
			gos_BulletSystem.SetActive (false);

		} else if (IsWeapon) {
			gos_WeaponSystem.SetActive (true);
			gos_HealthSystem.SetActive (false);
			gos_BulletSystem.SetActive (false);
		} else if (IsBullet) {
			gos_WeaponSystem.SetActive (false);
			gos_HealthSystem.SetActive (false);
			gos_BulletSystem.SetActive (true);
		}

		// This cleanup runs after the view is chosen. If IsHealth and IsWeapon are both true, this
		// frame shows the health system, then this block clears IsHealth, so the next frame shows
		// the weapon system.
		if (IsWeapon) {
			IsHealth = false;
			IsBullet = false;
		}
		if (IsHealth) {
			IsWeapon = false;
			IsBullet = false;
		}
		if (IsBullet) {
			IsWeapon = false;
			IsHealth = false;
		}

	}

	/// <summary>
	/// btnName must match exactly, including case; any other string changes nothing.
	/// </summary>
	public void Btn_Controller(string btnName){
		if (btnName == "Health") {
			IsHealth = true;
			IsWeapon = false;
			IsBullet = false;
		}

		if (btnName == "Weapon") {
			IsWeapon = true;
			IsHealth = false;
			IsBullet = false;
		}
		if (btnName == "Bullets") {
			IsBullet = true;
			IsWeapon = false;
			IsHealth = false;
		}
		// "Back" leaves the tab flags as they are, so the same tab is shown when the attachment
		// screen is opened again.
		if (btnName == "Back") {
			AttachmentSystem.SetActive (false);
			gos_Menu.gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// int.Parse throws on text that is not a whole number, so each button must pass a plain index.
	/// </summary>
	public void PurchaseWeapons(string btnWeaponIndex){

		// The selected object is read before anything else so that the button that raised this
		// click is the one disabled later.
		GameObject currentSelected = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
		WeaponIndex = int.Parse (btnWeaponIndex);
		Debug.Log ("Weapon Index:" + WeaponIndex);
		// Cases 1 to 16 run the same steps for their own index; index 0 and any index outside 0 to
		// 16 do nothing.
		switch (WeaponIndex) {
		case 0:
			break;
		case 1:
			// An item already marked purchased is skipped with no alert, so it cannot be charged
			// twice.
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				// The check uses >=, so a balance exactly equal to the price is enough. With 500
				// coins and a price of 300, 200 is stored.
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					// "Gun" is set to the weapon just bought, so a purchase also selects it.
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					WeaponText [WeaponIndex].text = "Purchased";
					// Invoke finds HideAlert by its name as a string, so renaming that method
					// stops the alert from clearing without any compile error.
					Invoke ("HideAlert", 1);
					// Disabling the button blocks repeat clicks for this session. On the next load
					// Start only relabels the item as "Purchased".
					FindButtonClickedName(currentSelected);
				}else
				{
					// Nothing is saved on this path; only the message is shown.
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;

		case 2:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					Invoke ("HideAlert", 1);
					FindButtonClickedName(currentSelected);

				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 3:

			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 4:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 5:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 6:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 7:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 8:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 9:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 10:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 11:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 12:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 13:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 14:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 15:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		case 16:
			if(PlayerPrefs.GetInt ("isWeapon" + WeaponIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= WeaponPrice[WeaponIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - WeaponPrice[WeaponIndex]);
					this.buyAlert.text = "Buy Successfully!";
					PlayerPrefs.SetInt ("Gun",WeaponIndex);
					PlayerPrefs.SetInt ("isWeapon" + WeaponIndex + "Purchased", 1);
					WeaponText [WeaponIndex].text = "Purchased";
					FindButtonClickedName(currentSelected);
					Invoke ("HideAlert", 1);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		}

	}

	/// <summary>
	/// Follows the same check, deduct and flag steps as PurchaseWeapons, but for indices 0 to 2
	/// only. Any other index does nothing.
	/// </summary>
	public void PurchaseHealths(string btnHealthIndex){
		GameObject currentSelected = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
		HealthIndex = int.Parse (btnHealthIndex);
		Debug.Log ("Health Index:" + HealthIndex);


		switch (HealthIndex) {
		case 0:
			if(PlayerPrefs.GetInt ("isHealth" + HealthIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= HealthPrice[HealthIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - HealthPrice[HealthIndex]);
					this.buyAlert.text = "Buy Successfully!";



					PlayerPrefs.SetInt ("isHealth" + HealthIndex + "Purchased", 1);
					// Item 0 sets "Health" to 10 outright instead of adding to it. Items 1 and 2
					// add 30 and 50 to the stored value, so buying all three in that order leaves
					// 10, then 40, then 90.
					PlayerPrefs.SetInt ("Health", 10);
					this.HealthText[HealthIndex].text = "Purchased";
					Invoke ("HideAlert", 1);
					FindButtonClickedName(currentSelected);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;

		case 1:
			if(PlayerPrefs.GetInt ("isHealth" + HealthIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= HealthPrice[HealthIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - HealthPrice[HealthIndex]);
					this.buyAlert.text = "Buy Successfully!";

					PlayerPrefs.SetInt ("isHealth" + HealthIndex + "Purchased", 1);
					PlayerPrefs.SetInt ("Health", PlayerPrefs.GetInt ("Health") + 30);
					this.HealthText[HealthIndex].text = "Purchased";
					Invoke ("HideAlert", 1);
					FindButtonClickedName(currentSelected);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;

		case 2:
			if(PlayerPrefs.GetInt ("isHealth" + HealthIndex + "Purchased") == 0)
			{
				if(PlayerPrefs.GetInt ("TotalCoins") >= HealthPrice[HealthIndex])
				{
					PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - HealthPrice[HealthIndex]);
					this.buyAlert.text = "Buy Successfully!";

					PlayerPrefs.SetInt ("Health", PlayerPrefs.GetInt ("Health") + 50);
					PlayerPrefs.SetInt ("isHealth" + HealthIndex + "Purchased", 1);
					this.HealthText[HealthIndex].text = "Purchased";
					Invoke ("HideAlert", 1);
					FindButtonClickedName(currentSelected);
				}else
				{
					this.buyAlert.text = "Not Enough Cash!";
					Invoke ("HideAlert", 1);
				}
			}
			break;
		}
	}

	/// <summary>
	/// Each purchase schedules its own call here one second later, so a message shown less than a
	/// second after another is cleared early by the earlier pending call.
	/// </summary>
	void HideAlert(){
		this.buyAlert.text = string.Empty;
	}


	/// <summary>
	/// The object is found again by name with GameObject.Find, so the right button is disabled only
	/// if no other active object shares its name. A null go happens when nothing is selected; then
	/// only a log line is written.
	/// </summary>
	void FindButtonClickedName(GameObject go){
		if (go != null) {
			GameObject.Find (go.name).GetComponent<Button> ().enabled = false;
			Debug.Log ("Clicked on : " + go.name);
		} else {
			Debug.Log ("currentSelectedGameObject is null");
		}
	}

	/// <summary>
	/// Each open method only activates its own panel and leaves the others as they are, so several
	/// panels can be open at once until their Back methods hide them.
	/// </summary>
	public void ak47()
	{
		ak47panel.SetActive (true);

	}
	public void mp5()
	{
		mp5panel.SetActive (true);
	}

	public void m4()
	{
		m4panel.SetActive (true);
	}
	public void sniper()
	{
		sniperpanel.SetActive (true);
	}
	public void shotgun()
	{
		shotgunPanel.SetActive (true);
	}
	public void Ak47Back()
	{
		ak47panel.SetActive (false);
	}
	public void mp5Back()
	{
		mp5panel.SetActive (false);
	}

	public void m4Back()
	{
		m4panel.SetActive (false);
	}
	public void sniperBack()
	{
		sniperpanel.SetActive (false);
	}
	public void shotgunBack()
	{
		shotgunPanel.SetActive (false);
	}
}
