/*
 * Drives the shop scripts by handing Program.Play string steps, such as key=value settings, "shop"
 * and control names, and then reads labels, active flags and PlayerPrefs back through Scene. Steps
 * in later calls build on the scene and prefs that earlier calls left behind.
 */
using UnityEngine;
using Xunit;

public class ShopTests {

	/// <summary>
	/// xUnit builds a new instance for each test, so every test starts with empty PlayerPrefs: no
	/// coins, purchases, gun or bots.
	/// </summary>
	public ShopTests () {
		PlayerPrefs.DeleteAll ();
	}

	[Fact]
	public void WeaponAndHealthLabelsShowFreePurchasedOrPrice () {
		// Weapon 0 is expected to read Free, while unbought weapon 2 shows WeaponPrice[2] from
		// WeaponCaches.
		Program.Play ("isWeapon3Purchased=1", "isHealth1Purchased=1", "shop");
		Assert.Equal ("Free", Scene.Label ("WeaponText0"));
		Assert.Equal ("Purchased", Scene.Label ("WeaponText3"));
		Assert.Equal (Scene.Script<WeaponCaches> ().WeaponPrice [2].ToString (), Scene.Label ("WeaponText2"));
		Assert.Equal ("Purchased", Scene.Label ("HealthText1"));
		Assert.Equal (Scene.Script<WeaponCaches> ().HealthPrice [0].ToString (), Scene.Label ("HealthText0"));
	}

	[Fact]
	public void TabsShowTheirPanelAloneAndBackShowsTheMenu () {
		// Panels and tabs pair by index, so pressing tabs[t] must leave panels[t] as the only
		// active panel.
		string[] panels = { "gos_HealthSystem", "gos_WeaponSystem", "gos_BulletSystem" };
		string[] tabs = { "Health", "Weapon", "Bullets" };
		Program.Play ("shop");
		for (int t = 0; t < tabs.Length; t++) {
			Program.Play ("Btn_Controller:" + tabs [t]);
			for (int p = 0; p < panels.Length; p++)
				Assert.Equal (p == t, Scene.Find (panels [p]).activeSelf);
		}
		// Back closes AttachmentSystem and returns to gos_Menu.
		Program.Play ("Btn_Controller:Back");
		Assert.False (Scene.Find ("AttachmentSystem").activeSelf);
		Assert.True (Scene.Find ("gos_Menu").activeSelf);
	}

	[Fact]
	public void PurchaseWeaponsTakesExactlyThePriceOnce () {
		// 300 coins is expected to match weapon 2's price exactly, leaving 0; the purchase also
		// equips it as Gun 2 and disables its button.
		Program.Play ("TotalCoins=300", "shop", "PurchaseWeapons:2");
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (1, PlayerPrefs.GetInt ("isWeapon2Purchased"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Gun"));
		Assert.Equal ("Purchased", Scene.Label ("WeaponText2"));
		Assert.False (Scene.Find ("PurchaseWeapons:2").GetComponent<UnityEngine.UI.Button> ().enabled);
		Assert.Equal ("Buy Successfully!", Scene.Label ("buyAlert"));
		// One second later the alert text is expected to be cleared.
		Program.Play ("wait:1");
		Assert.Equal ("", Scene.Label ("buyAlert"));

		// The weapon 2 flag is still set from the first run, so 1000 coins stay at 1000; a weapon
		// is charged only once.
		Program.Play ("TotalCoins=1000", "shop", "PurchaseWeapons:2");
		Assert.Equal (1000, PlayerPrefs.GetInt ("TotalCoins"));
	}

	[Fact]
	public void PurchaseWeaponsWithTooFewCoinsChangesNothing () {
		// 10 coins cannot cover weapon 3, so coins, flag, gun and button all stay as they were.
		Program.Play ("TotalCoins=10", "shop", "PurchaseWeapons:3");
		Assert.Equal ("Not Enough Cash!", Scene.Label ("buyAlert"));
		Assert.Equal (10, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (0, PlayerPrefs.GetInt ("isWeapon3Purchased"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Gun"));
		Assert.True (Scene.Find ("PurchaseWeapons:3").GetComponent<UnityEngine.UI.Button> ().enabled);
	}

	[Fact]
	public void PurchaseHealthsAddsThirtyAndFiftyAndZeroSetsTen () {
		// Slot 1 adds 30 and slot 2 adds 50 to a starting health of 0, giving 80, and each takes
		// its HealthPrice.
		Program.Play ("TotalCoins=1000", "shop", "PurchaseHealths:1", "PurchaseHealths:2");
		Assert.Equal (80, PlayerPrefs.GetInt ("Health"));
		Assert.Equal (1000 - Scene.Script<WeaponCaches> ().HealthPrice [1] - Scene.Script<WeaponCaches> ().HealthPrice [2], PlayerPrefs.GetInt ("TotalCoins"));
		// Slot 0 sets health to 10 rather than adding, so 80 becomes 10.
		Program.Play ("PurchaseHealths:0");
		Assert.Equal (10, PlayerPrefs.GetInt ("Health"));
		Assert.Equal ("Purchased", Scene.Label ("HealthText0"));
	}

	[Fact]
	public void DetailPanelsOpenAndClose () {
		// Each row holds the step that opens a panel, the step that closes it, and the panel's
		// name.
		string[,] panels = { { "ak47", "Ak47Back", "ak47panel" }, { "mp5", "mp5Back", "mp5panel" }, { "m4", "m4Back", "m4panel" }, { "sniper", "sniperBack", "sniperpanel" }, { "shotgun", "shotgunBack", "shotgunPanel" } };
		Program.Play ("shop");
		for (int i = 0; i < panels.GetLength (0); i++) {
			Program.Play (panels [i, 0]);
			Assert.True (Scene.Find (panels [i, 2]).activeSelf);
			Program.Play (panels [i, 1]);
			Assert.False (Scene.Find (panels [i, 2]).activeSelf);
		}
	}

	[Fact]
	public void BtnControlSellsAmmoOnlyForOwnedWeaponsNotHeld () {
		// Weapon 2 is not owned yet, so the ammo sale is refused and nothing is stored.
		Program.Play ("TotalCoins=1000", "shop", "BtnControl:2");
		BuletBtnControl shop = Scene.Script<BuletBtnControl> ();
		Assert.Equal (" You need to buy this weapon first", shop.weaponNotBought.text);
		Assert.Equal (0, PlayerPrefs.GetInt ("isbulet2Purchased"));

		// Once the weapon is owned, the sale stores 250 as the ammo count and charges
		// BulletPrice[2].
		Program.Play ("isWeapon2Purchased=1", "BtnControl:2");
		Assert.Equal (250, PlayerPrefs.GetInt ("isbulet2Purchased"));
		Assert.Equal (1000 - shop.BulletPrice [2], PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal ("Purchased", Scene.Label ("Price2"));

		// A second press is refused and the coins stay as they were.
		Program.Play ("wait:1", "BtnControl:2");
		Assert.Equal ("Already purchased", shop.acknowledgment.text);
		Assert.Equal (1000 - shop.BulletPrice [2], PlayerPrefs.GetInt ("TotalCoins"));

		Program.Play ("isWeapon3Purchased=1", "TotalCoins=10", "BtnControl:3");
		Assert.Equal ("you dont have enough cash", shop.fail.text);
		Assert.Equal (0, PlayerPrefs.GetInt ("isbulet3Purchased"));

		// With 59 stored instead of 250, the reopened shop is expected to show the price again.
		Program.Play ("isbulet2Purchased=59", "shop");
		Assert.Equal (Scene.Script<BuletBtnControl> ().BulletPrice [2].ToString (), Scene.Label ("Price2"));
	}

	[Fact]
	public void BuyControlSellsOnePackAVisitAndTheShopClearsTheFlags () {
		// Only the first pack in a visit sells; the second is refused with coins still charged for
		// only one.
		Program.Play ("TotalCoins=1000", "shop", "buyControl:1", "buyControl:2");
		buletshop shop = Scene.Script<buletshop> ();
		Assert.Equal (1, PlayerPrefs.GetInt ("isBullet1Purchased"));
		Assert.Equal (0, PlayerPrefs.GetInt ("isBullet2Purchased"));
		Assert.Equal (1000 - shop.money [1], PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal ("Not Enough Cash or already have purchased bullets", shop.notSuccess.text);
		// Reopening the shop resets the pack flag to 0.
		Program.Play ("shop");
		Assert.Equal (0, PlayerPrefs.GetInt ("isBullet1Purchased"));
	}

	[Fact]
	public void BotManagerBuysOrEquipsSquads () {
		// Squad 1 costs 100 here, taking 350 to 250, and equips 2 bots.
		Program.Play ("TotalCoins=350", "shop", "botControl:1");
		Assert.Equal (250, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal (2, PlayerPrefs.GetInt ("Bots"));
		Assert.Equal (1, PlayerPrefs.GetInt ("boughtbot1"));
		Assert.Equal ("Equiped", Scene.Label ("twotext"));
		Assert.True (Scene.Find ("image2bots").activeSelf);

		Program.Play ("Bot1");
		Assert.Equal (1, PlayerPrefs.GetInt ("Bots"));
		Assert.True (Scene.Find ("imageFree").activeSelf);
		Assert.Equal ("Equip", Scene.Label ("twotext"));

		// 250 coins do not cover squad 3, so Bots stays at 1.
		Program.Play ("botControl:3");
		Assert.Equal (1, PlayerPrefs.GetInt ("Bots"));
		Assert.Equal (250, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal ("Not enough Cash ", Scene.Script<botManager> ().acknowledgment.text);

		// A squad already bought equips at no cost even with 0 coins, setting Bots to 3.
		Program.Play ("boughtbot2=1", "TotalCoins=0", "shop", "botControl:2");
		Assert.Equal (3, PlayerPrefs.GetInt ("Bots"));
		Assert.Equal (0, PlayerPrefs.GetInt ("TotalCoins"));
		Assert.Equal ("Equiped", Scene.Label ("threetext"));
	}
}
