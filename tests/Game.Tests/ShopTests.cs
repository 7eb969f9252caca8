/*
 * Drives the upgrade shop through simulated taps and clicks, then checks the saved preferences,
 * weapon stats and player state. Shop builds the player rig, the shop trigger and one object for
 * each weapon field of the chosen shop script, then puts the player inside the trigger. Each test
 * calls it before any tap, because the helpers and asserts read the fields it fills. Window, Card
 * and Gear turn positions inside the shop window or its scrolled views into screen taps. Cash and
 * unlock credits come from the "TotalCash" and "UnlockPoints" preferences, which tests set
 * directly to cross a price or lock.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : Mission
{
	// The 750 x 490 window is centred on the 1280 x 720 screen at (265, 101).
	const float Left = 265, Top = 101;

	/// <summary>
	/// Filled by Rig in Shop; the first test reads the sensitivities of the first three entries.
	/// </summary>
	MouseLook[] looks;
	Collider body;
	GameObject shop;
	WeaponScriptNEW pistol;
	SniperScript rifle;
	PlayerDamageNew health;
	RigidController legs;
	WeaponManager1 manager;

	/// <summary>The shop with the player's rig and weapons, the player standing in its trigger.</summary>
	GameObject Shop(Type kind, Type pause, int cash = 0, int credits = 0)
	{
		PlayerPrefs.SetInt("TotalCash", cash);
		PlayerPrefs.SetInt("UnlockPoints", credits);
		looks = Rig();
		Scene("UpgradeBackGround", "BlackScreen", "ChaChing", "StationOpen", "BulletsText", "MagazineText", "FireModeText");
		((Behaviour)GameObject.Find("Main Camera").AddComponent(pause)).enabled = false;
		shop = Make("Shop", typeof(Collider), kind);
		shop.collider.isTrigger = true;
		var script = shop.GetComponent(kind);
		// Creates a weapon object and stores it in the shop script's field of the same name
		// through reflection, so the name must match a public field of kind.
		Func<string, Type, GameObject> weapon = (name, type) =>
		{
			var g = Make(name, type, typeof(AudioSource));
			kind.GetField(name).SetValue(script, g);
			return g;
		};
		pistol = weapon("pistolObject", typeof(WeaponScriptNEW)).GetComponent<WeaponScriptNEW>();
		// These fields are filled only if the shop type declares them, so one builder serves both
		// UpgradeStation and UpgradeMenu.
		foreach (var name in new[] { "assultRifleObject", "gatlingObject", "swordObject", "alienGun1Object" })
			if (kind.GetField(name) != null) weapon(name, typeof(WeaponScriptNEW));
		weapon("shotGunObject", typeof(ShotGunScriptNEW));
		weapon("waveRifleObject", typeof(WaveRifleScript));
		rifle = weapon("rifleObject", typeof(SniperScript)).GetComponent<SniperScript>();
		rifle.weaponAnim = Prop("Rifle Animation");
		rifle.muzzleFlash = rifle.weaponAnim.renderer;
		rifle.muzzleLight = rifle.weaponAnim.light;
		rifle.mySkin = new GUISkin { customStyles = new GUIStyle[1] };
		kind.GetField("weaponSelectObject").SetValue(script, GameObject.Find("WeaponManager"));
		manager = Find<WeaponManager1>("WeaponManager");
		// Slot 1 of the manager is the rifle, so weaponToSelect 1 in the asserts means the rifle
		// is drawn.
		manager.weapons[1] = rifle.gameObject;
		health = Find<PlayerDamageNew>("Player");
		legs = Find<RigidController>("Player");
		body = GameObject.Find("Player").collider;
		// The player is touched against the trigger between two frames, so the shop is already
		// open when Shop returns.
		Host.Frame();
		Host.Touch(shop.collider, body);
		Host.Frame();
		return shop;
	}

	/// <summary>
	/// Takes a point relative to the shop window's top-left corner.
	/// </summary>
	static void Window(float x, float y) { Tap(Left + x, Top + y); }

	static void Tab(string name)
	{
		Host.Click(name);
		Host.Frame();
	}

	/// <summary>A card of the weapon store, scrolled to the top of its view.</summary>
	void Card(float y)
	{
		// The scroll is set to y - 75 and the tap lands 125 below the view's top, so the tap hits
		// content y + 50. For example, Card(235) scrolls to 160 and taps (425, 286), which is 50
		// below the card at 235.
		shop.GetComponent<UpgradeStation>().scrollPosition3 = new Vector2(0, y - 75);
		Tap(Left + 35 + 125, Top + 70 - 15 + 75 + 50);
	}

	/// <summary>An item of the equipment tab's gear view, scrolled to the top of its view.</summary>
	void Gear(float x, float y)
	{
		// Same scheme as Card with a 55 offset, so Gear(280, 55) scrolls to 0 and taps content
		// (330, 105).
		shop.GetComponent<UpgradeStation>().scrollPosition2 = new Vector2(0, y - 55);
		Tap(Left + 35 + x + 50, Top + 84 - 15 + 55 + 50);
	}

	[Fact]
	public void TheStationTakesControlWhileOpenAndGivesItBackOnLeaving()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew));
		Assert.True(Find<AudioSource>("StationOpen").isPlaying);
		Assert.True(Shows("MOVE AWAY TO CLOSE WINDOW") || Shows("Craft a weapon"));
		// While the window is open, vertical look is zeroed on the first two looks and horizontal
		// look on the third.
		Assert.Equal(new[] { 0f, 0f, 0f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Assert.False(manager.enabled || Find<SwayScript>("DelayScript").isEnabled || Find<PauseGameNew>("Main Camera").canPause);
		Assert.True(pistol.reloading && Find<Renderer>("BlackScreen").enabled);

		// Leaving the trigger must restore sensitivities 3, 3 and 4 and re-enable the manager,
		// sway and pausing.
		Host.Part(shop.collider, body);
		Host.Frame();
		Assert.False(pistol.reloading || Find<Renderer>("BlackScreen").enabled);
		Assert.Equal(new[] { 3f, 3f, 4f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Assert.True(manager.enabled && Find<SwayScript>("DelayScript").isEnabled && Find<PauseGameNew>("Main Camera").canPause);
	}

	[Fact]
	public void TheDamageTierIsBoughtWithCashAndRefusedWithout()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 99);
		Tab("Traits");
		// With 99 cash the first damage tier, priced at 100, is refused and nothing changes.
		Window(40, 100);
		Assert.Equal(0, PlayerPrefs.GetInt("damageLevel"));
		Assert.Equal(0, pistol.damage);

		PlayerPrefs.SetInt("TotalCash", 100);
		Window(40, 100);
		Assert.Equal(1, PlayerPrefs.GetInt("damageLevel"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCash"));
		// Buying tier 1 spends exactly 100 and raises the next price to 125.
		Assert.Equal(125, PlayerPrefs.GetInt("DamagePrice"));
		Assert.Equal(5, pistol.damage);
		Assert.Equal(52, rifle.damage);
		Assert.True(Find<AudioSource>("ChaChing").isPlaying);
	}

	[Theory]
	[InlineData(typeof(UpgradeStation), typeof(PauseGameNew))]
	[InlineData(typeof(UpgradeMenu), typeof(PauseGameTrainingMode))]
	public void EachTraitsLadderChargesItsPricesUpToItsCap(Type kind, Type pause)
	{
		Shop(kind, pause, cash: 100000);
		Tab("Traits");
		// Ten taps on a ladder capped at 9, and five taps on each ladder capped at 4, prove that
		// taps past the cap cost nothing.
		for (int i = 0; i < 10; i++) Window(40, 100);
		for (int i = 0; i < 5; i++) Window(190, 100);
		for (int i = 0; i < 5; i++) Window(340, 100);
		Assert.Equal(new[] { 9, 4, 4 }, new[] { PlayerPrefs.GetInt("damageLevel"), PlayerPrefs.GetInt("speedLevel"), PlayerPrefs.GetInt("healthLevel") });
		// The three ladders together cost 5125 for damage, 1600 for speed and 1150 for health.
		Assert.Equal(100000 - 5125 - 1600 - 1150, PlayerPrefs.GetInt("TotalCash"));
		Assert.Equal(45, pistol.damage);
		// At damage level 9 the pistol deals 45 and the rifle 77, against 5 and 52 at level 1.
		Assert.Equal(27 + 50, rifle.damage);
		Assert.Equal(18, Find<WeaponScriptNEW>("gatlingObject").damage);
		Assert.Equal(8 + 2.5f, legs.walkSpeed);
		Host.Axis("Vertical", 1);
		Host.Frame();
		// Speed level 4 adds 2.5 to walking speed, 8 to 10.5, and to running speed, 12 to 14.5.
		Assert.Equal(8 + 2.5f, legs.rigidbody.velocity.z, 3);
		Host.Hold("Run", true);
		Host.Frame();
		Assert.Equal(12 + 2.5f, legs.rigidbody.velocity.z, 3);
		Assert.Equal(200, health.maxHitPoints);
		Assert.Equal(200, health.hitPoints);
		// One "MAX" label shows for each capped ladder.
		Assert.Equal(3, Host.Gui.Count(c => c.text == "MAX"));
	}

	[Fact]
	public void TheFullReviveClimbsItsPriceLadder()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 1000);
		Tab("Revivals");
		int spent = 0;
		// A full revive climbs 50, 75, 125, 175, 250, 250, spending 925 and leaving 75 of the
		// 1000.
		foreach (var price in new[] { 50, 75, 125, 175, 250, 250 })
		{
			health.hitPoints = 10;
			Window(190, 100);
			spent += price;
			Assert.Equal(100, health.hitPoints);
			Assert.Equal(1000 - spent, PlayerPrefs.GetInt("TotalCash"));
		}
		// With 75 left, the next 250 revive is refused and the cash stays the same.
		Window(190, 100);
		Assert.Equal(1000 - spent, PlayerPrefs.GetInt("TotalCash"));
		health.hitPoints = 90;
		// A partial heal from 90 to 100 costs 25.
		Window(40, 100);
		Assert.Equal(100, health.hitPoints);
		Assert.Equal(1000 - spent - 25, PlayerPrefs.GetInt("TotalCash"));
	}

	[Fact]
	public void TheStoreSellsTheRifleWhichTheWeaponManagerDraws()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 199);
		// At 199 cash the 200 rifle card is refused and the pistol, slot 0, stays selected.
		Card(235);
		Assert.Equal(0, manager.weaponToSelect);
		PlayerPrefs.SetInt("TotalCash", 200);
		Card(235);
		Assert.Equal(1, manager.weaponToSelect);
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCash"));
		// The switch to the rifle only counts as selected after about a second of play.
		Host.Run(1.1f);
		Assert.True(rifle.selected);
		Card(75);
		Assert.Equal(0, manager.weaponToSelect);
		Assert.False(rifle.selected);
		// Reselecting a weapon already bought costs nothing; cash stays at 0.
		Card(235);
		Assert.Equal(1, manager.weaponToSelect);
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCash"));
	}

	[Fact]
	public void StoreCardsAndGearStayLockedBelowTheirCredits()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 1000, credits: 2);
		// With 2 credits the card at 395 stays locked, whatever the cash.
		Card(395);
		Assert.Equal(0, manager.weaponToSelect);
		Tab("Equipment");
		Gear(280, 210);
		Assert.Equal(0, PlayerPrefs.GetInt("GrenadesPulse"));
		Gear(280, 55);
		Assert.Equal(1, PlayerPrefs.GetInt("Grenades"));
		// A plain grenade needs no credits and costs 40.
		Assert.Equal(960, PlayerPrefs.GetInt("TotalCash"));

		PlayerPrefs.SetInt("UnlockPoints", 3);
		Gear(280, 210);
		Assert.Equal(1, PlayerPrefs.GetInt("GrenadesPulse"));
		// Even at 3 credits this gear item stays locked.
		Gear(480, 210);
		Assert.Equal(0, PlayerPrefs.GetInt("GrenadesTime"));
		Tab("Weapons");
		Card(395);
		Assert.Equal(2, manager.weaponToSelect);
		// The pulse grenade and the slot 2 weapon together cost 500, taking 960 to 460.
		Assert.Equal(460, PlayerPrefs.GetInt("TotalCash"));
	}

	[Fact]
	public void AmmoPacksFillTheHeldWeapon()
	{
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 100);
		rifle.magazines = 2;
		Tab("Equipment");
		// The ammo item sits in the gear view scrolled to 155; the tap is in window coordinates.
		shop.GetComponent<UpgradeStation>().scrollPosition = new Vector2(0, 155);
		Window(35 + 75, 84 - 15 + 55 + 50);
		// With the pistol held, the rifle's magazines are untouched.
		Assert.Equal(2, rifle.magazines);
		manager.weaponToSelect = 1;
		Window(35 + 75, 84 - 15 + 55 + 50);
		// With the rifle held, one pack adds 36 magazines for 40 cash.
		Assert.Equal(38, rifle.magazines);
		Assert.Equal(60, PlayerPrefs.GetInt("TotalCash"));
	}

	[Fact]
	public void TheCraftViewCraftsThePeaceMakerFromItsPartsAndEquipsIt()
	{
		PlayerPrefs.SetInt("Energy", 3);
		PlayerPrefs.SetInt("AlienMaterial", 34);
		Shop(typeof(UpgradeStation), typeof(PauseGameNew));
		Tab("Craft a weapon");
		Tab("THE PEACE MAKER");
		Assert.True(Shows("35 Materials"));
		// With 34 of the 35 materials, CRAFT does nothing and EQUIP leaves slot 0.
		Tab("CRAFT");
		Tab("EQUIP");
		Assert.Equal(0, manager.weaponToSelect);
		PlayerPrefs.SetInt("AlienMaterial", 35);
		Tab("CRAFT");
		// Crafting takes 2 energy and all 35 materials.
		Assert.Equal(new[] { 1, 0 }, new[] { PlayerPrefs.GetInt("Energy"), PlayerPrefs.GetInt("AlienMaterial") });
		Host.Frame();
		Assert.True(Shows("CRAFTED"));
		Tab("EQUIP");
		Assert.Equal(7, manager.weaponToSelect);
	}

	[Fact]
	public void TheTrainingShopHandsOutAmmoAndGrenadesFreely()
	{
		Shop(typeof(UpgradeMenu), typeof(PauseGameTrainingMode));
		Assert.False(Find<PauseGameTrainingMode>("Main Camera").canPause);
		Tab("Equipment");
		// Taps the plain grenade spot in the gear view without scrolling; the training shop
		// charges nothing.
		Tap(Left + 35 + 280 + 50, Top + 84 - 15 + 55 + 50);
		Assert.Equal(1, PlayerPrefs.GetInt("Grenades"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCash"));
		Tab("Weapons");
		// The rifle card's spot at scroll 0, the same point Card(235) reaches after scrolling.
		Tap(Left + 35 + 125, Top + 70 - 15 + 235 + 50);
		Assert.Equal(1, manager.weaponToSelect);
		Assert.Equal(0, PlayerPrefs.GetInt("TotalCash"));
		Host.Part(shop.collider, body);
		Host.Frame();
		Assert.True(Find<PauseGameTrainingMode>("Main Camera").canPause && manager.enabled);
	}

	[Fact]
	public void ReselectingThePulserLetsTheCraftedWeaponBeEquippedAgain()
	{
		PlayerPrefs.SetInt("Energy", 2);
		PlayerPrefs.SetInt("AlienMaterial", 35);
		Shop(typeof(UpgradeStation), typeof(PauseGameNew), cash: 300, credits: 5);
		// With 5 credits and 300 cash, the card at 715 selects slot 4.
		Card(715);
		Assert.Equal(4, manager.weaponToSelect);
		Tab("Craft a weapon");
		Tab("THE PEACE MAKER");
		Tab("CRAFT");
		Tab("EQUIP");
		Assert.Equal(7, manager.weaponToSelect);
		Tab("Weapons");
		Card(715);
		Assert.Equal(4, manager.weaponToSelect);
		Tab("Craft a weapon");
		Tab("THE PEACE MAKER");
		// Equipping the crafted weapon again needs no second craft, although energy and materials
		// are spent.
		Tab("EQUIP");
		Assert.Equal(7, manager.weaponToSelect);
	}
}
