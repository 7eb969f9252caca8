/*
 * Runs an in-world shop that opens while the player stands inside this object's trigger.
 * OnTriggerStay raises withinDistance, and while it is raised OnGUI zeroes look sensitivity,
 * switches off pausing, sway and the weapon manager, frees the cursor and draws a 750 x 490
 * window. The window's callback, DoMyWindow, lays out five panels: weapons store, crafting,
 * traits, equipment (ammo and gear) and revivals. OnTriggerEnter resets the window to the store
 * panel, and OnTriggerExit lowers withinDistance, which makes the next OnGUI pass hand control
 * back through EnableEverything. Cash, trait levels, consumable counts and crafting stock live in
 * PlayerPrefs keys, while owned weapons, crafted state and the current selection live only in this
 * component's fields. Purchases change other scripts' fields directly, either through typed
 * references or through late-bound property sets by name.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

/// <summary>
/// All shop state sits in this one component, and Unity's trigger and OnGUI callbacks drive
/// opening, drawing and closing.
/// </summary>
[Serializable]
public class UpgradeStation : MonoBehaviour
{
	/// <summary>
	/// Sets the starting state. The pistol counts as the selected weapon. Controls count as
	/// enabled, so OnGUI's restore branch stays idle until the window has been opened once. All
	/// three scroll views start at the top.
	/// </summary>
	public UpgradeStation()
	{
		showText = true;
		weapon1Selected = true;
		enableControl = true;
		scrollPosition = Vector2.zero;
		scrollPosition2 = Vector2.zero;
		scrollPosition3 = Vector2.zero;
	}
	
	public Transform target;

	/// <summary>
	/// True from the first open pass in OnGUI until EnableEverything runs, and set again on every
	/// pass while the window is open.
	/// </summary>
	private bool upgradeTableOpen;

	/// <summary>
	/// Label style that DoMyWindow assigns to the active skin before it switches the skin to style.
	/// </summary>
	public GUIStyle MenuGUI;

	/// <summary>
	/// Window background. OnGUI assigns it to the skin's window style just before GUI.Window, so
	/// the shop window draws with it.
	/// </summary>
	public GUIStyle MenuGUIBack;

	public GUIStyle CreditsTextGUI;

	/// <summary>
	/// Skin that DoMyWindow makes current, so every button and label inside the window is drawn
	/// with it.
	/// </summary>
	public GUISkin style;

	/// <summary>
	/// Icons for the ammo rows. ammo6Texture is drawn for both the wave blaster row and the SASHA
	/// row.
	/// </summary>
	public Texture2D ammo1Texture;

	public Texture2D ammo2Texture;

	public Texture2D ammo3Texture;

	public Texture2D ammo4Texture;

	public Texture2D ammo5Texture;

	public Texture2D ammo6Texture;

	/// <summary>
	/// Icons under the three revival buttons: +25 health, +50 health and full revive.
	/// </summary>
	public Texture2D medic1Texture;

	public Texture2D medic2Texture;

	public Texture2D medic3Texture;

	/// <summary>
	/// grenade1 is the single grenade, grenade3 the two-pack, grenade2 the pulse grenade and
	/// grenade4 the time grenade, matching where each is drawn in the gear list.
	/// </summary>
	public Texture2D grenade1Texture;

	public Texture2D grenade2Texture;

	public Texture2D grenade3Texture;

	public Texture2D grenade4Texture;

	/// <summary>
	/// Icons that double as the click areas' art for the damage, speed and max-health trait
	/// buttons.
	/// </summary>
	public Texture2D damage1Texture;

	public Texture2D speed1Texture;

	public Texture2D health1Texture;

	/// <summary>
	/// weapon1Texture to weapon7Texture are the store rows in order, from HAND CANNON down to
	/// SASHA.
	/// </summary>
	public Texture2D weapon1Texture;

	public Texture2D weapon2Texture;

	public Texture2D weapon3Texture;

	public Texture2D weapon4Texture;

	public Texture2D weapon5Texture;

	public Texture2D weapon6Texture;

	public Texture2D weapon7Texture;

	/// <summary>
	/// Preview images for the three craft recipes, drawn on the left when the matching recipe is
	/// chosen.
	/// </summary>
	public Texture2D custom1Texture;

	public Texture2D custom2Texture;

	public Texture2D custom3Texture;

	public Texture2D trap1Texture;

	public Texture2D trap2Texture;

	/// <summary>
	/// Lit and unlit segments of the eight-segment stat bars in the weapons store.
	/// </summary>
	public Texture2D levelBarTexture;

	public Texture2D levelBarTextureDark;

	public Texture2D blank;

	/// <summary>
	/// frame backs the gear, crafting and store panels, and framesmall backs the narrower ammo
	/// list.
	/// </summary>
	public Texture2D frame;

	public Texture2D framesmall;

	/// <summary>
	/// Padlock drawn over an item while UnlockPoints is below its threshold. It only marks the
	/// item, and each click handler repeats the same threshold test before selling.
	/// </summary>
	public Texture2D lockTexture;

	/// <summary>
	/// Panel flags. The top tab buttons raise one of them and clear the rest, except Equipment,
	/// which raises both InEquipmentMenu (ammo list) and InEquipmentSubMenu (gear list) so the two
	/// draw side by side. DoMyWindow draws every panel whose flag is true in a single pass.
	/// </summary>
	private bool InRevivalsMenu;

	private bool InTraitsMenu;

	private bool InEquipmentMenu;

	private bool InEquipmentSubMenu;

	private bool InWeaponsMenu;

	/// <summary>
	/// Raised only by the "Craft a weapon" button in the store panel. Every tab button and
	/// OnTriggerExit clear it, but OnTriggerEnter does not.
	/// </summary>
	private bool InCraftMenu;

	/// <summary>
	/// Which recipe the crafting panel shows. Each recipe button raises its own flag and clears the
	/// other two.
	/// </summary>
	private bool CraftWeapon1Menu;

	private bool CraftWeapon2Menu;

	private bool CraftWeapon3Menu;

	private bool CraftWeapon4Menu;

	/// <summary>
	/// Crafted state is kept only in these fields, not in PlayerPrefs, so it belongs to this
	/// component instance.
	/// </summary>
	private bool custom1Crafted;

	private bool custom2Crafted;

	private bool custom3Crafted;

	/// <summary>
	/// Raised on every pass while the window is open and not lowered anywhere in this class.
	/// OnGUI's restore branch needs it true and enableControl false.
	/// </summary>
	public bool windowEnabled;

	/// <summary>
	/// Lowered while the window is open and raised again by EnableEverything.
	/// </summary>
	private bool showText;

	/// <summary>
	/// Window position and size. Start sets it, and OnGUI stores the rectangle GUI.Window returns
	/// back into it on every pass.
	/// </summary>
	private Rect windowRect;

	/// <summary>
	/// The switch OnGUI reads. OnTriggerStay raises it each physics step the player is inside, and
	/// OnTriggerExit lowers it.
	/// </summary>
	private bool withinDistance;

	/// <summary>
	/// Found by the Player tag in Start. DoMyWindow reads its PlayerDamageNew and RigidController
	/// components for revivals and traits.
	/// </summary>
	private GameObject player;

	/// <summary>
	/// Weapon objects, indexed by WeaponManager1.weaponToSelect as 0 pistol, 1 rifle
	/// (SniperScript), 2 assault rifle, 3 gatling, 4 shotgun (ShotGunScriptNEW), 5 wave rifle
	/// (WaveRifleScript), 6 sword and 7 alienGun1. The remaining objects carry WeaponScriptNEW.
	/// </summary>
	public GameObject pistolObject;

	/// <summary>
	/// Holds the WeaponManager1 whose weaponToSelect decides which weapon's reloading flag is
	/// toggled and which ammo row may be bought.
	/// </summary>
	public GameObject weaponSelectObject;

	public GameObject rifleObject;

	public GameObject assultRifleObject;

	public GameObject gatlingObject;

	public GameObject shotGunObject;

	public GameObject waveRifleObject;

	public GameObject swordObject;

	public GameObject alienGun1Object;

	private GameObject WeaponScriptObject;

	/// <summary>
	/// Main Camera, found in Start. OnGUI fetches its PauseGameNew on every pass, so Start must
	/// have run before the first GUI pass.
	/// </summary>
	private GameObject pauseObject;

	/// <summary>
	/// Each ammo purchase stores the weapon's magazine count as it was before the purchase. For
	/// example, a pistol with 10 magazines records 10 and ends at 58. The assault rifle purchase
	/// records no count.
	/// </summary>
	public int pistolAmmoCount;

	public int rifleAmmoCount;

	public int gatlingAmmoCount;

	public int shotGunAmmoCount;

	public int waveRifleAmmoCount;

	public int swordAmmoCount;

	public int weaponSelect;

	/// <summary>
	/// One-hot record of the weapon chosen in this shop. weapon1 is the pistol, weapon2 to weapon7
	/// are the six store weapons in row order, and weapon8 is the crafted weapon. Every select path
	/// clears all eight and raises one, and the flag stops a second click on the same row from
	/// buying or resending.
	/// </summary>
	private bool weapon1Selected;

	private bool weapon2Selected;

	private bool weapon3Selected;

	private bool weapon4Selected;

	private bool weapon5Selected;

	private bool weapon6Selected;

	private bool weapon7Selected;

	private bool weapon8Selected;

	/// <summary>
	/// Ownership of store weapons. didUserBuyAlready1 to 6 follow the store rows from LIGHT RIFLE
	/// to SASHA, so each weapon is charged once and afterwards shows PURCHASED. didUserBuyAlready7
	/// is raised when the crafted weapon is equipped. Ownership is held only in these fields, not
	/// in PlayerPrefs.
	/// </summary>
	private bool didUserBuyAlready1;

	private bool didUserBuyAlready2;

	private bool didUserBuyAlready3;

	private bool didUserBuyAlready4;

	private bool didUserBuyAlready5;

	private bool didUserBuyAlready6;

	private bool didUserBuyAlready7;

	/// <summary>
	/// False while the window is open. OnGUI's restore branch runs only while it is false and sets
	/// it back to true before calling EnableEverything, so the restore happens once per closing.
	/// </summary>
	public bool enableControl;

	/// <summary>
	/// Scroll offsets for the ammo list, the gear list and the weapons store, kept between GUI
	/// passes so each list holds its place.
	/// </summary>
	public Vector2 scrollPosition;

	public Vector2 scrollPosition2;

	public Vector2 scrollPosition3;

	public virtual void Start()
	{
		// Centres the 750 x 490 window using the screen size at start, so later resolution
		// changes do not move it. On a 1280 x 720 screen this gives x = 640 - 375 = 265 and
		// y = 360 - 259 = 101.
		windowRect = new Rect(Screen.width / 2 - 375, Screen.height / 2 - 259, 750, 490);
		pauseObject = GameObject.Find("Main Camera");
		player = GameObject.FindWithTag("Player");
	}
	
	/// <summary>
	/// Only the Player-tagged collider counts. It resets the panel flags so each visit opens on the
	/// weapons store, plays the StationOpen sound and shows the UpgradeBackGround renderer. The
	/// window itself appears only once OnTriggerStay raises withinDistance.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{		
		if (!other.CompareTag("Player")) return;
		InRevivalsMenu = false;
		InTraitsMenu = false;
		InEquipmentMenu = false;
		InEquipmentSubMenu = false;
		InWeaponsMenu = true;
		GameObject.Find("StationOpen").audio.Play();
		GameObject.Find("UpgradeBackGround").renderer.enabled = true;
	}
	
	/// <summary>
	/// Raised on every physics step while inside. Only OnTriggerExit lowers it, so the window stays
	/// open until the player leaves.
	/// </summary>
	public virtual void OnTriggerStay(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		withinDistance = true;
	}
	
	/// <summary>
	/// Lowering withinDistance is what closes the window, because the next OnGUI pass takes its
	/// else branch and restores control. Here the panel flags return to the store, the backdrop is
	/// hidden, and the held weapon's reloading property goes back to false after OnGUI set it true
	/// on every open pass.
	/// </summary>
	public virtual void OnTriggerExit(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		// weaponToSelect picks the weapon script to reset. A value outside 0 to 7 matches none of
		// the checks below and leaves every weapon untouched.
		WeaponManager1 componentWeaponManager = (WeaponManager1)weaponSelectObject.GetComponent("WeaponManager1");
		withinDistance = false;
		InRevivalsMenu = false;
		InTraitsMenu = false;
		InEquipmentMenu = false;
		InEquipmentSubMenu = false;
		InWeaponsMenu = true;
		InCraftMenu = false;
		GameObject.Find("UpgradeBackGround").renderer.enabled = false;
		if (componentWeaponManager.weaponToSelect == 0)
		{
			// SetProperty writes the property by name at run time on the component looked up by
			// its type name, so a renamed property or component surfaces only when this line runs.
			RuntimeServices.SetProperty(pistolObject.GetComponent("WeaponScriptNEW"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 1)
		{
			// Index 1 is the rifle, whose script is SniperScript rather than WeaponScriptNEW.
			RuntimeServices.SetProperty(rifleObject.GetComponent("SniperScript"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 2)
		{
			RuntimeServices.SetProperty(assultRifleObject.GetComponent("WeaponScriptNEW"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 3)
		{
			RuntimeServices.SetProperty(gatlingObject.GetComponent("WeaponScriptNEW"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 4)
		{
			// Index 4 uses ShotGunScriptNEW and index 5 uses WaveRifleScript, while the other
			// indexes use WeaponScriptNEW.
			RuntimeServices.SetProperty(shotGunObject.GetComponent("ShotGunScriptNEW"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 5)
		{
			RuntimeServices.SetProperty(waveRifleObject.GetComponent("WaveRifleScript"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 6)
		{
			RuntimeServices.SetProperty(swordObject.GetComponent("WeaponScriptNEW"), "reloading", false);
		}
		if (componentWeaponManager.weaponToSelect == 7)
		{
			RuntimeServices.SetProperty(alienGun1Object.GetComponent("WeaponScriptNEW"), "reloading", false);
		}
	}
	
	/// <summary>
	/// Unity may call OnGUI several times per frame, for layout, repaint and input events, so the
	/// open branch reapplies all its settings on every pass rather than once. The SwayScript on
	/// DelayScript and the PauseGameNew on pauseObject are fetched before the branch, so both
	/// objects must exist even while the player is away.
	/// </summary>
	public virtual void OnGUI()
	{			
		// flag is always true, so comparing a bool to it is the same as testing the bool itself.
		bool flag = true;
		SwayScript componentSwayScript = (SwayScript)GameObject.Find("DelayScript").GetComponent("SwayScript");
		PauseGameNew componentPauseGameNew = (PauseGameNew)pauseObject.GetComponent("PauseGameNew");
		if (withinDistance == flag)
		{
			// Switching off pausing and sway and lowering enableControl arms the restore branch
			// for when the player walks away.
			componentPauseGameNew.canPause = false;
			componentSwayScript.isEnabled = false;
			enableControl = false;
			// The window style must be set before GUI.Window, which reads it when drawing the
			// window frame.
			GUI.skin.window = MenuGUIBack;
			// Uses window id 0 with DoMyWindow as its contents. The returned rectangle is stored
			// so the next pass draws the window in the same place.
			windowRect = GUI.Window(0, windowRect, new GUI.WindowFunction(DoMyWindow), string.Empty);
			showText = false;
			WeaponManager1 componentWeaponManager = (WeaponManager1)weaponSelectObject.GetComponent("WeaponManager1");
			// Zeroing vertical sensitivity on both cameras and horizontal sensitivity on the
			// player stops the view from turning while the mouse works the menu. EnableEverything
			// writes 3, 3 and 4 back.
			RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "sensitivityY", 0);
			RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "sensitivityY", 0);
			RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "sensitivityX", 0);
			RuntimeServices.SetProperty(GameObject.Find("WeaponManager").GetComponent("WeaponManager1"), "enabled", false);
			// The held weapon's reloading flag is forced true on every open pass and cleared in
			// OnTriggerExit. The index-to-object mapping is the same as there.
			if (componentWeaponManager.weaponToSelect == 0)
			{
				RuntimeServices.SetProperty(pistolObject.GetComponent("WeaponScriptNEW"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 1)
			{
				RuntimeServices.SetProperty(rifleObject.GetComponent("SniperScript"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 2)
			{
				RuntimeServices.SetProperty(assultRifleObject.GetComponent("WeaponScriptNEW"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 3)
			{
				RuntimeServices.SetProperty(gatlingObject.GetComponent("WeaponScriptNEW"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 4)
			{
				RuntimeServices.SetProperty(shotGunObject.GetComponent("ShotGunScriptNEW"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 5)
			{
				RuntimeServices.SetProperty(waveRifleObject.GetComponent("WaveRifleScript"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 6)
			{
				RuntimeServices.SetProperty(swordObject.GetComponent("WeaponScriptNEW"), "reloading", true);
			}
			if (componentWeaponManager.weaponToSelect == 7)
			{
				RuntimeServices.SetProperty(alienGun1Object.GetComponent("WeaponScriptNEW"), "reloading", true);
			}
			// Shows the BlackScreen renderer and frees the cursor so buttons can be clicked.
			// EnableEverything reverses both.
			GameObject.Find("BlackScreen").renderer.enabled = true;
			Screen.lockCursor = false;
			Screen.showCursor = true;
			upgradeTableOpen = true;
			windowEnabled = true;
		}
		else
		{
			// windowEnabled stays true after the first opening, so enableControl is the condition
			// that changes. It is false only after an open pass, and setting it true here keeps
			// later passes from repeating EnableEverything.
			if (windowEnabled == flag && !enableControl)
			{
				componentSwayScript.isEnabled = true;
				componentPauseGameNew.canPause = true;
				enableControl = true;
				EnableEverything();
			}
		}
	}
	
	/// <summary>
	/// Undoes the open branch of OnGUI. Look sensitivities go to the fixed values 3 for both
	/// cameras' vertical and 4 for the player's horizontal, not to any earlier values.
	/// WeaponManager1 is re-enabled, the black screen hidden, and the cursor locked and hidden
	/// again. Pause and sway are restored by the caller, not here.
	/// </summary>
	public virtual void EnableEverything()
	{
		upgradeTableOpen = false;
		showText = true;
		RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "sensitivityY", 3f);
		RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "sensitivityY", 3f);
		RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "sensitivityX", 4f);
		RuntimeServices.SetProperty(GameObject.Find("WeaponManager").GetComponent("WeaponManager1"), "enabled", true);
		GameObject.Find("BlackScreen").renderer.enabled = false;
		Screen.lockCursor = true;
		Screen.showCursor = false;
	}
	
	/// <summary>
	/// Window callback run inside GUI.Window on every GUI pass, so a purchase happens on the pass
	/// in which GUI.Button reports the click. It fetches the weapon, health and movement components
	/// first, draws the four tabs, then draws each panel whose flag is true in this order:
	/// revivals, traits, ammo, gear, crafting, store. Cash checks of the form "greater than price
	/// minus one" mean at least the price. With 25 cash, "TotalCash &gt; 24" passes and the balance
	/// ends at 0.
	/// </summary>
	public virtual void DoMyWindow(int windowID)
	{
		bool flag = true;
		// The typed references fetched here let the purchases below change damage, magazines, hit
		// points and speed directly on these scripts.
		WeaponManager1 componentWeaponManager = (WeaponManager1)weaponSelectObject.GetComponent("WeaponManager1");
		PlayerDamageNew componentPlayerDamageNew = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
		WeaponScriptNEW componentWeaponScriptNEW = (WeaponScriptNEW)pistolObject.GetComponent("WeaponScriptNEW");
		SniperScript componentSniperScript = (SniperScript)rifleObject.GetComponent("SniperScript");
		WeaponScriptNEW componentWeaponScriptNEW2 = (WeaponScriptNEW)assultRifleObject.GetComponent("WeaponScriptNEW");
		WeaponScriptNEW componentWeaponScriptNEW3 = (WeaponScriptNEW)gatlingObject.GetComponent("WeaponScriptNEW");
		ShotGunScriptNEW componentShotGunScriptNEW = (ShotGunScriptNEW)shotGunObject.GetComponent("ShotGunScriptNEW");
		WaveRifleScript componentWaveRifleScript = (WaveRifleScript)waveRifleObject.GetComponent("WaveRifleScript");
		WeaponScriptNEW componentWeaponScriptNEW4 = (WeaponScriptNEW)swordObject.GetComponent("WeaponScriptNEW");
		WeaponScriptNEW componentWeaponScriptNEW5 = (WeaponScriptNEW)alienGun1Object.GetComponent("WeaponScriptNEW");
		RigidController componentRigidController = (RigidController)player.GetComponent("RigidController");
		GUI.skin.label = MenuGUI;
		GUI.skin = style;

		// Tabs run left to right as Weapons, Traits, Equipment and Revivals, each 187.5 wide, so
		// the four fill the 750-wide window. Each tab also clears InCraftMenu, which takes the
		// player out of crafting.
		if (GUI.Button(new Rect(562.6f, 0f, 187.5f, 30f), "Revivals"))
		{
			InRevivalsMenu = true;
			InTraitsMenu = false;
			InEquipmentMenu = false;
			InEquipmentSubMenu = false;
			InWeaponsMenu = false;
			InCraftMenu = false;
		}
		
		if (GUI.Button(new Rect(187.5f, 0f, 187.5f, 30f), "Traits"))
		{
			InRevivalsMenu = false;
			InTraitsMenu = true;
			InEquipmentMenu = false;
			InEquipmentSubMenu = false;
			InWeaponsMenu = false;
			InCraftMenu = false;
		}
		
		// Equipment is the one tab that raises two flags, so the ammo list and the gear list draw
		// together.
		if (GUI.Button(new Rect(375f, 0f, 187.5f, 30f), "Equipment"))
		{
			InRevivalsMenu = false;
			InTraitsMenu = false;
			InEquipmentMenu = true;
			InEquipmentSubMenu = true;
			InWeaponsMenu = false;
			InCraftMenu = false;
		}
		if (GUI.Button(new Rect(0f, 0f, 187.5f, 30f), "Weapons"))
		{
			InRevivalsMenu = false;
			InTraitsMenu = false;
			InEquipmentMenu = false;
			InEquipmentSubMenu = false;
			InWeaponsMenu = true;
			InCraftMenu = false;		
		}

		if (InRevivalsMenu == flag)
		{
			// The number at the bottom right, labelled CREDITS, is UnlockPoints, the count that
			// unlocks items, not the cash balance.
			GUI.Label(new Rect(690f, 455f, 400f, 380f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), string.Empty));
			GUI.Label(new Rect(20f, 455f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
			GUI.Label(new Rect(580f, 455f, 400f, 380f), "CREDITS");
			GUI.Label(new Rect(34f, 47f, 700f, 400f), "+25");
			GUI.Label(new Rect(20f, 65f, 700f, 400f), "HEALTH");
			GUI.Label(new Rect(34f, 162f, 700f, 400f), "+50");
			GUI.Label(new Rect(20f, 180f, 700f, 400f), "HEALTH");
			GUI.Label(new Rect(181f, 47f, 700f, 400f), "FULL");
			GUI.Label(new Rect(165f, 65f, 700f, 400f), "REVIVE");
			GUI.Label(new Rect(93f, 110f, 700f, 400f), "25$");
			GUI.Label(new Rect(93f, 228f, 700f, 400f), "30$");
			// Shows the stored RevivePrice. Each full-revive purchase writes the next tier's cost
			// into this key.
			GUI.Label(new Rect(243f, 110f, 700f, 400f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("RevivePrice"), "$"));
			GUI.DrawTexture(new Rect(20f, 85f, 70f, 70f), medic1Texture);
			if (GUI.Button(new Rect(20f, 85f, 70f, 70f), string.Empty))
			{
				// Needs at least 25 cash and missing health. At full health the click does nothing
				// and costs nothing.
				if (PlayerPrefs.GetInt("TotalCash") > 24 && componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 25);
					GameObject.Find("ChaChing").audio.Play();
					// Health is clamped after adding, and the full price is still charged. With
					// max 100 and 90 hit points, 90 + 25 = 115 becomes 100.
					componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 25;
					if (componentPlayerDamageNew.hitPoints > componentPlayerDamageNew.maxHitPoints)
					{
						componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
					}
				}
			}
			GUI.DrawTexture(new Rect(20f, 200f, 70f, 70f), medic2Texture);
			if (GUI.Button(new Rect(20f, 200f, 70f, 70f), string.Empty))
			{
				// Same rule with 30 cash and +50 health. For example, 60 of 100 gives 110, which
				// is clamped to 100.
				if (PlayerPrefs.GetInt("TotalCash") > 29 && componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 30);
					GameObject.Find("ChaChing").audio.Play();
					componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 50;
					if (componentPlayerDamageNew.hitPoints > componentPlayerDamageNew.maxHitPoints)
					{
						componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
					}
				}
			}
			GUI.DrawTexture(new Rect(170f, 85f, 70f, 70f), medic3Texture);
			if (GUI.Button(new Rect(170f, 85f, 70f, 70f), string.Empty))
			{
				// Full revive is tiered by the reviveLevel key, which runs 0 to 4. Costs are 50,
				// 75, 125, 175 and then 250 for every later use. Each test pairs a cash floor with
				// one level, so at most one branch matches, and if cash is short for the current
				// level the later branches fail on their level and nothing happens.
				if (PlayerPrefs.GetInt("TotalCash") > 49 && PlayerPrefs.GetInt("reviveLevel") == 0)
				{
					// At full health the tier is not bought, the level does not rise and no cash
					// is taken.
					if (componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
					{
						// RevivePrice is written ahead as the next tier's cost, which is what the
						// label shows.
						PlayerPrefs.SetInt("RevivePrice", 75);
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
						PlayerPrefs.SetInt("reviveLevel", 1);
						GameObject.Find("ChaChing").audio.Play();
						componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
					}
				}
				else
				{
					if (PlayerPrefs.GetInt("TotalCash") > 74 && PlayerPrefs.GetInt("reviveLevel") == 1)
					{
						if (componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
						{
							PlayerPrefs.SetInt("RevivePrice", 125);
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 75);
							PlayerPrefs.SetInt("reviveLevel", 2);
							GameObject.Find("ChaChing").audio.Play();
							componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
						}
					}
					else
					{
						if (PlayerPrefs.GetInt("TotalCash") > 124 && PlayerPrefs.GetInt("reviveLevel") == 2)
						{
							if (componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
							{
								PlayerPrefs.SetInt("RevivePrice", 175);
								PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 125);
								PlayerPrefs.SetInt("reviveLevel", 3);
								GameObject.Find("ChaChing").audio.Play();
								componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
							}
						}
						else
						{
							if (PlayerPrefs.GetInt("TotalCash") > 174 && PlayerPrefs.GetInt("reviveLevel") == 3)
							{
								if (componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
								{
									PlayerPrefs.SetInt("RevivePrice", 250);
									PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 175);
									PlayerPrefs.SetInt("reviveLevel", 4);
									GameObject.Find("ChaChing").audio.Play();
									componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
								}
							}
							else
							{
								// Level 4 is the last tier. The price stays 250 and reviveLevel
								// does not rise, so every later revive costs 250.
								if (PlayerPrefs.GetInt("TotalCash") > 249 && PlayerPrefs.GetInt("reviveLevel") == 4)
								{
									if (componentPlayerDamageNew.hitPoints < componentPlayerDamageNew.maxHitPoints)
									{
										PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 250);
										GameObject.Find("ChaChing").audio.Play();
										componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
									}
								}
							}
						}
					}
				}
			}
		}
		// Each of the three trait lines keeps a level in PlayerPrefs with the next price stored
		// beside it: damageLevel 0 to 9, speedLevel 0 to 4 and healthLevel 0 to 4. The stat change
		// itself goes straight onto the live components.
		if (InTraitsMenu == flag)
		{
			GUI.Label(new Rect(690f, 455f, 400f, 380f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), string.Empty));
			GUI.Label(new Rect(20f, 455f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
			GUI.Label(new Rect(580f, 455f, 400f, 380f), "CREDITS");
			GUI.Label(new Rect(16f, 47f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(5f, 65f, 700f, 400f), "INCREASE");
			GUI.Label(new Rect(170f, 47f, 700f, 400f), "SPEED");
			GUI.Label(new Rect(152f, 65f, 700f, 400f), "INCREASE");
			GUI.Label(new Rect(287f, 47f, 700f, 400f), "MAX HEALTH");
			GUI.Label(new Rect(302f, 65f, 700f, 400f), "INCREASE");
			// Once a level reaches its top, 9 for damage and 4 for speed and health, the price
			// label shows MAX. No click branch matches a level at its top.
			if (PlayerPrefs.GetInt("damageLevel") < 9)
			{
				GUI.Label(new Rect(93f, 110f, 700f, 400f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("DamagePrice"), "$"));
			}
			else
			{
				GUI.Label(new Rect(93f, 110f, 100f, 50f), "MAX");
			}
			if (PlayerPrefs.GetInt("speedLevel") < 4)
			{
				GUI.Label(new Rect(245f, 110f, 700f, 400f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("SpeedPrice"), "$"));
			}
			else
			{
				GUI.Label(new Rect(245f, 110f, 100f, 50f), "MAX");
			}
			if (PlayerPrefs.GetInt("healthLevel") < 4)
			{
				GUI.Label(new Rect(397f, 110f, 700f, 400f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("HealthPrice"), "$"));
			}
			else
			{
				GUI.Label(new Rect(397f, 110f, 100f, 50f), "MAX");
			}
			GUI.DrawTexture(new Rect(20f, 85f, 70f, 70f), damage1Texture);
			GUI.DrawTexture(new Rect(170f, 85f, 70f, 70f), speed1Texture);
			GUI.DrawTexture(new Rect(320f, 85f, 70f, 70f), health1Texture);
			// Speed tiers cost 100, 250, 500 and 750, and add 1 and then 0.5 three times to both
			// walk and run speed, 2.5 in total. For example, a walk speed of 6 ends at 8.5.
			if (GUI.Button(new Rect(170f, 85f, 70f, 70f), string.Empty))
			{
				if (PlayerPrefs.GetInt("TotalCash") > 99 && PlayerPrefs.GetInt("speedLevel") == 0)
				{
					PlayerPrefs.SetInt("SpeedPrice", 250);
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 100);
					PlayerPrefs.SetInt("speedLevel", 1);
					GameObject.Find("ChaChing").audio.Play();
					componentRigidController.walkSpeed = componentRigidController.walkSpeed + 1f;
					componentRigidController.runSpeed = componentRigidController.runSpeed + 1f;
				}
				else
				{
					if (PlayerPrefs.GetInt("TotalCash") > 249 && PlayerPrefs.GetInt("speedLevel") == 1)
					{
						PlayerPrefs.SetInt("SpeedPrice", 500);
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 250);
						PlayerPrefs.SetInt("speedLevel", 2);
						GameObject.Find("ChaChing").audio.Play();
						componentRigidController.walkSpeed = componentRigidController.walkSpeed + 0.5f;
						componentRigidController.runSpeed = componentRigidController.runSpeed + 0.5f;
					}
					else
					{
						if (PlayerPrefs.GetInt("TotalCash") > 499 && PlayerPrefs.GetInt("speedLevel") == 2)
						{
							PlayerPrefs.SetInt("SpeedPrice", 750);
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 500);
							PlayerPrefs.SetInt("speedLevel", 3);
							GameObject.Find("ChaChing").audio.Play();
							componentRigidController.walkSpeed = componentRigidController.walkSpeed + 0.5f;
							componentRigidController.runSpeed = componentRigidController.runSpeed + 0.5f;
						}
						else
						{
							// The last tier sets speedLevel to 4 without writing a new SpeedPrice,
							// since the label shows MAX from then on.
							if (PlayerPrefs.GetInt("TotalCash") > 749 && PlayerPrefs.GetInt("speedLevel") == 3)
							{
								PlayerPrefs.SetInt("speedLevel", 4);
								PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 750);
								GameObject.Find("ChaChing").audio.Play();
								componentRigidController.walkSpeed = componentRigidController.walkSpeed + 0.5f;
								componentRigidController.runSpeed = componentRigidController.runSpeed + 0.5f;
							}
						}
					}
				}
			}

			// Damage tiers cost 100, 125, 150, 200, 300, 500, 750, 1000 and 2000. Each tier raises
			// every weapon script by its own step. The pistol gains 5 per tier, 45 after all nine,
			// and the sword gains 5, 5, 5, 5, 10, 10, 10, 5, 5, 60 in all.
			if (GUI.Button(new Rect(20f, 85f, 70f, 70f), string.Empty))
			{
				if (PlayerPrefs.GetInt("TotalCash") > 99 && PlayerPrefs.GetInt("damageLevel") == 0)
				{
					PlayerPrefs.SetInt("DamagePrice", 125);
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 100);
					PlayerPrefs.SetInt("damageLevel", 1);
					GameObject.Find("ChaChing").audio.Play();
					componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
					componentSniperScript.damage = componentSniperScript.damage + 2;
					componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 2;
					componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
					componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
					componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
					componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 2;
				}
				else
				{
					// Each further tier follows the same pattern with the next price and level,
					// and only the per-weapon steps differ.
					if (PlayerPrefs.GetInt("TotalCash") > 124 && PlayerPrefs.GetInt("damageLevel") == 1)
					{
						PlayerPrefs.SetInt("DamagePrice", 150);
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 125);
						PlayerPrefs.SetInt("damageLevel", 2);
						GameObject.Find("ChaChing").audio.Play();
						componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
						componentSniperScript.damage = componentSniperScript.damage + 2;
						componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 3;
						componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
						componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
						componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
						componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 2;
					}
					else
					{
						if (PlayerPrefs.GetInt("TotalCash") > 149 && PlayerPrefs.GetInt("damageLevel") == 2)
						{
							PlayerPrefs.SetInt("DamagePrice", 200);
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 150);
							PlayerPrefs.SetInt("damageLevel", 3);
							GameObject.Find("ChaChing").audio.Play();
							componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
							componentSniperScript.damage = componentSniperScript.damage + 2;
							componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 3;
							componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
							componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
							componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
							componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 2;
						}
						else
						{
							if (PlayerPrefs.GetInt("TotalCash") > 199 && PlayerPrefs.GetInt("damageLevel") == 3)
							{
								PlayerPrefs.SetInt("DamagePrice", 300);
								PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
								PlayerPrefs.SetInt("damageLevel", 4);
								GameObject.Find("ChaChing").audio.Play();
								componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
								componentSniperScript.damage = componentSniperScript.damage + 2;
								componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 3;
								componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
								componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
								componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
								componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 2;
							}
							else
							{
								if (PlayerPrefs.GetInt("TotalCash") > 299 && PlayerPrefs.GetInt("damageLevel") == 4)
								{
									PlayerPrefs.SetInt("DamagePrice", 500);
									PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
									PlayerPrefs.SetInt("damageLevel", 5);
									GameObject.Find("ChaChing").audio.Play();
									componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
									componentSniperScript.damage = componentSniperScript.damage + 3;
									componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 3;
									componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
									componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
									componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 10;
									componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 3;
								}
								else
								{
									if (PlayerPrefs.GetInt("TotalCash") > 499 && PlayerPrefs.GetInt("damageLevel") == 5)
									{
										PlayerPrefs.SetInt("DamagePrice", 750);
										PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 500);
										PlayerPrefs.SetInt("damageLevel", 6);
										GameObject.Find("ChaChing").audio.Play();
										componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
										componentSniperScript.damage = componentSniperScript.damage + 4;
										componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 3;
										componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
										componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 10;
										componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 3;
									}
									else
									{
										if (PlayerPrefs.GetInt("TotalCash") > 749 && PlayerPrefs.GetInt("damageLevel") == 6)
										{
											PlayerPrefs.SetInt("DamagePrice", 1000);
											PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 750);
											PlayerPrefs.SetInt("damageLevel", 7);
											GameObject.Find("ChaChing").audio.Play();
											componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
											componentSniperScript.damage = componentSniperScript.damage + 4;
											componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 2;
											componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
											componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
											componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 10;
											componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 3;
										}
										else
										{
											if (PlayerPrefs.GetInt("TotalCash") > 999 && PlayerPrefs.GetInt("damageLevel") == 7)
											{
												PlayerPrefs.SetInt("DamagePrice", 2000);
												PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 1000);
												PlayerPrefs.SetInt("damageLevel", 8);
												GameObject.Find("ChaChing").audio.Play();
												componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
												componentSniperScript.damage = componentSniperScript.damage + 4;
												componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 2;
												componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
												componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
												componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
												componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 3;
											}
											else
											{
												// Tier 9 writes no new DamagePrice, because
												// damageLevel 9 makes the label show MAX.
												if (PlayerPrefs.GetInt("TotalCash") > 1999 && PlayerPrefs.GetInt("damageLevel") == 8)
												{
													PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 2000);
													PlayerPrefs.SetInt("damageLevel", 9);
													GameObject.Find("ChaChing").audio.Play();
													componentWeaponScriptNEW.damage = componentWeaponScriptNEW.damage + 5;
													componentSniperScript.damage = componentSniperScript.damage + 4;
													componentWeaponScriptNEW2.damage = componentWeaponScriptNEW2.damage + 2;
													componentWeaponScriptNEW3.damage = componentWeaponScriptNEW3.damage + 2;
													componentShotGunScriptNEW.damage = componentShotGunScriptNEW.damage + 1;
													componentWeaponScriptNEW4.damage = componentWeaponScriptNEW4.damage + 5;
													componentWeaponScriptNEW5.damage = componentWeaponScriptNEW5.damage + 3;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}

			// Health tiers cost 200, 250, 300 and 400. Each fills health to the old maximum, then
			// raises both the maximum and current health by 25, so the player ends full. For
			// example, with max 100 and 40 hit points, health goes to 100, max to 125 and health
			// to 125.
			if (GUI.Button(new Rect(320f, 85f, 70f, 70f), string.Empty))
			{
				if (PlayerPrefs.GetInt("TotalCash") > 199 && PlayerPrefs.GetInt("healthLevel") == 0)
				{
					PlayerPrefs.SetInt("HealthPrice", 250);
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
					PlayerPrefs.SetInt("healthLevel", 1);
					GameObject.Find("ChaChing").audio.Play();
					componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
					componentPlayerDamageNew.maxHitPoints = componentPlayerDamageNew.maxHitPoints + 25;
					componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 25;
				}
				else
				{
					if (PlayerPrefs.GetInt("TotalCash") > 249 && PlayerPrefs.GetInt("healthLevel") == 1)
					{
						PlayerPrefs.SetInt("HealthPrice", 300);
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 250);
						PlayerPrefs.SetInt("healthLevel", 2);
						GameObject.Find("ChaChing").audio.Play();
						componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
						componentPlayerDamageNew.maxHitPoints = componentPlayerDamageNew.maxHitPoints + 25;
						componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 25;
					}
					else
					{
						if (PlayerPrefs.GetInt("TotalCash") > 299 && PlayerPrefs.GetInt("healthLevel") == 2)
						{
							PlayerPrefs.SetInt("HealthPrice", 400);
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
							PlayerPrefs.SetInt("healthLevel", 3);
							GameObject.Find("ChaChing").audio.Play();
							componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
							componentPlayerDamageNew.maxHitPoints = componentPlayerDamageNew.maxHitPoints + 25;
							componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 25;
						}
						else
						{
							// The last tier sets healthLevel to 4 and writes no new HealthPrice.
							if (PlayerPrefs.GetInt("TotalCash") > 399 && PlayerPrefs.GetInt("healthLevel") == 3)
							{
								PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
								PlayerPrefs.SetInt("healthLevel", 4);
								GameObject.Find("ChaChing").audio.Play();
								componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.maxHitPoints;
								componentPlayerDamageNew.maxHitPoints = componentPlayerDamageNew.maxHitPoints + 25;
								componentPlayerDamageNew.hitPoints = componentPlayerDamageNew.hitPoints + 25;
							}
						}
					}
				}
			}
		}
		// Ammo list in a scroll view whose content is 1115 tall inside a 358-tall viewport, one
		// row every 155. Magazines can be bought only for the weapon currently held, as given by
		// weaponToSelect, so clicking another row takes no cash.
		if (InEquipmentMenu == flag)
		{
			GUI.Label(new Rect(690f, 455f, 400f, 380f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), string.Empty));
			GUI.Label(new Rect(20f, 455f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
			GUI.Label(new Rect(580f, 455f, 400f, 380f), "CREDITS");
			GUI.Label(new Rect(80f, 50f, 700f, 400f), "AMMUNITION");
			GUI.Label(new Rect(470f, 50f, 700f, 400f), "GEAR");
			GUI.DrawTexture(new Rect(35f, 80f, 230f, 365f), framesmall);
			// BeginScrollView returns the new offset, kept in scrollPosition so the list stays
			// scrolled between passes. It pairs with the EndScrollView that closes this block.
			this.scrollPosition = GUI.BeginScrollView(new Rect(35f, 84f, 224f, 358f), this.scrollPosition, new Rect(0f, 15f, 100f, 1115f));
			GUI.Label(new Rect(30f, 35f, 700f, 400f), "HAND CANNON");
			GUI.Label(new Rect(30f, 190f, 700f, 400f), "LIGHT RIFLE");
			GUI.Label(new Rect(30f, 345f, 700f, 400f), "ASSAULT RIFLE");
			GUI.Label(new Rect(30f, 500f, 700f, 400f), "THE ABOLISHER");
			GUI.Label(new Rect(30f, 655f, 700f, 400f), "PULSER");
			GUI.Label(new Rect(30f, 810f, 700f, 400f), "WAVE BLASTER");
			GUI.Label(new Rect(30f, 965f, 700f, 400f), "SASHA");
			GUI.Label(new Rect(30f, 160f, 700f, 400f), "25$");
			GUI.Label(new Rect(30f, 470f, 700f, 400f), "40$");
			GUI.Label(new Rect(30f, 315f, 700f, 400f), "40$");
			GUI.Label(new Rect(30f, 625f, 700f, 400f), "50$");
			GUI.Label(new Rect(30f, 780f, 700f, 400f), "40$");
			GUI.Label(new Rect(30f, 935f, 700f, 400f), "50$");
			GUI.Label(new Rect(30f, 1090f, 700f, 400f), "100$");
			GUI.DrawTexture(new Rect(25f, 55f, 100f, 100f), ammo1Texture);
			if (GUI.Button(new Rect(25f, 55f, 100f, 100f), string.Empty))
			{
				// Hand cannon ammo costs 25 while index 0 is held and adds 48 magazines after
				// recording the old count.
				if (PlayerPrefs.GetInt("TotalCash") > 24 && componentWeaponManager.weaponToSelect == 0)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 25);
					GameObject.Find("ChaChing").audio.Play();
					pistolAmmoCount = componentWeaponScriptNEW.magazines;
					componentWeaponScriptNEW.magazines = componentWeaponScriptNEW.magazines + 48;
				}
			}
			GUI.DrawTexture(new Rect(25f, 210f, 100f, 100f), ammo2Texture);
			if (GUI.Button(new Rect(25f, 210f, 100f, 100f), string.Empty))
			{
				// Light rifle ammo costs 40 while index 1 is held and adds 36 magazines on the
				// SniperScript.
				if (PlayerPrefs.GetInt("TotalCash") > 39 && componentWeaponManager.weaponToSelect == 1)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 40);
					GameObject.Find("ChaChing").audio.Play();
					rifleAmmoCount = componentSniperScript.magazines;
					componentSniperScript.magazines = componentSniperScript.magazines + 36;
				}
			}
			GUI.DrawTexture(new Rect(25f, 365f, 100f, 100f), ammo3Texture);
			if (GUI.Button(new Rect(25f, 365f, 100f, 100f), string.Empty))
			{
				// Assault rifle ammo costs 40 while index 2 is held and adds 93 magazines without
				// recording a count.
				if (PlayerPrefs.GetInt("TotalCash") > 39 && componentWeaponManager.weaponToSelect == 2)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 40);
					GameObject.Find("ChaChing").audio.Play();
					componentWeaponScriptNEW2.magazines = componentWeaponScriptNEW2.magazines + 93;
				}
			}
			GUI.DrawTexture(new Rect(25f, 520f, 100f, 100f), ammo4Texture);
			if (GUI.Button(new Rect(25f, 520f, 100f, 100f), string.Empty))
			{
				// THE ABOLISHER row buys for index 3, the gatling object, at 50 cash for 45
				// magazines.
				if (PlayerPrefs.GetInt("TotalCash") > 49 && componentWeaponManager.weaponToSelect == 3)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
					GameObject.Find("ChaChing").audio.Play();
					gatlingAmmoCount = componentWeaponScriptNEW3.magazines;
					componentWeaponScriptNEW3.magazines = componentWeaponScriptNEW3.magazines + 45;
				}
			}
			GUI.DrawTexture(new Rect(25f, 675f, 100f, 100f), ammo5Texture);
			if (GUI.Button(new Rect(25f, 675f, 100f, 100f), string.Empty))
			{
				// PULSER row buys for index 4, the shotgun object, at 50 cash for 32 magazines on
				// ShotGunScriptNEW.
				if (PlayerPrefs.GetInt("TotalCash") > 49 && componentWeaponManager.weaponToSelect == 4)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
					GameObject.Find("ChaChing").audio.Play();
					shotGunAmmoCount = componentShotGunScriptNEW.magazines;
					componentShotGunScriptNEW.magazines = componentShotGunScriptNEW.magazines + 32;
				}
			}
			GUI.DrawTexture(new Rect(25f, 830f, 100f, 100f), ammo6Texture);
			if (GUI.Button(new Rect(25f, 830f, 100f, 100f), string.Empty))
			{
				// WAVE BLASTER row buys for index 5 at 50 cash for 20 magazines on
				// WaveRifleScript.
				if (PlayerPrefs.GetInt("TotalCash") > 49 && componentWeaponManager.weaponToSelect == 5)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
					GameObject.Find("ChaChing").audio.Play();
					waveRifleAmmoCount = componentWaveRifleScript.magazines;
					componentWaveRifleScript.magazines = componentWaveRifleScript.magazines + 20;
				}
			}
			GUI.DrawTexture(new Rect(25f, 985f, 100f, 100f), ammo6Texture);
			if (GUI.Button(new Rect(25f, 985f, 100f, 100f), string.Empty))
			{
				// SASHA row buys for index 6, the sword object, at 100 cash for 50 magazines.
				if (PlayerPrefs.GetInt("TotalCash") > 99 && componentWeaponManager.weaponToSelect == 6)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 100);
					GameObject.Find("ChaChing").audio.Play();
					swordAmmoCount = componentWeaponScriptNEW4.magazines;
					componentWeaponScriptNEW4.magazines = componentWeaponScriptNEW4.magazines + 50;
				}
			}
			GUI.EndScrollView();
		}
		// Gear list, where grenades and traps are bought with cash into PlayerPrefs counters. The
		// pulse grenade, time grenade, fire trap and electric trap also need UnlockPoints of 3, 4,
		// 5 and 7. The points are checked but not spent.
		if (InEquipmentSubMenu == flag)
		{
			GUI.DrawTexture(new Rect(285f, 80f, 430f, 365f), frame);
			// Second scroll view with its own offset. Its items sit at x 280 and 480, so they fall
			// to the right of the ammo list.
			this.scrollPosition2 = GUI.BeginScrollView(new Rect(35f, 84f, 678f, 360f), this.scrollPosition2, new Rect(0f, 15f, 100f, 580f));
			GUI.Label(new Rect(280f, 160f, 75f, 50f), "40$");
			GUI.Label(new Rect(283f, 35f, 100f, 50f), "GRENADE");
			GUI.Label(new Rect(480f, 160f, 700f, 400f), "70$");
			GUI.Label(new Rect(465f, 35f, 150f, 50f), "GRENADE +2");
			GUI.Label(new Rect(280f, 315f, 700f, 400f), "200$");
			GUI.Label(new Rect(283f, 190f, 175f, 50f), "PULSE GRENADE");
			GUI.Label(new Rect(480f, 315f, 700f, 400f), "150$");
			GUI.Label(new Rect(483f, 190f, 175f, 50f), "TIME GRENADE");
			GUI.Label(new Rect(280f, 530f, 700f, 400f), "50$");
			GUI.Label(new Rect(273f, 405f, 175f, 50f), "FIRE TRAP");
			GUI.Label(new Rect(480f, 530f, 700f, 400f), "65$");
			GUI.Label(new Rect(483f, 405f, 175f, 50f), "ELECTRIC TRAP");
			GUI.DrawTexture(new Rect(280f, 55f, 100f, 100f), grenade1Texture);
			if (GUI.Button(new Rect(280f, 55f, 100f, 100f), string.Empty))
			{
				// A single grenade costs 40 and adds one to Grenades, with no unlock needed.
				if (PlayerPrefs.GetInt("TotalCash") > 39)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 40);
					PlayerPrefs.SetInt("Grenades", PlayerPrefs.GetInt("Grenades") + 1);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(280f, 210f, 100f, 100f), grenade2Texture);
			// The padlock uses the same threshold as the click check below, so a locked icon never
			// sells.
			if (PlayerPrefs.GetInt("UnlockPoints") < 3)
			{
				GUI.DrawTexture(new Rect(290f, 220f, 80f, 80f), lockTexture);
			}
			if (GUI.Button(new Rect(280f, 210f, 100f, 100f), string.Empty))
			{
				// The pulse grenade needs at least 3 UnlockPoints and 200 cash, and adds one to
				// GrenadesPulse.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 3 && PlayerPrefs.GetInt("TotalCash") > 199)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
					PlayerPrefs.SetInt("GrenadesPulse", PlayerPrefs.GetInt("GrenadesPulse") + 1);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(480f, 210f, 100f, 100f), grenade4Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 4)
			{
				GUI.DrawTexture(new Rect(490f, 220f, 80f, 80f), lockTexture);
			}
			if (GUI.Button(new Rect(480f, 210f, 100f, 100f), string.Empty))
			{
				// The time grenade needs at least 4 points and 150 cash, and adds one to
				// GrenadesTime.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 4 && PlayerPrefs.GetInt("TotalCash") > 149)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 150);
					PlayerPrefs.SetInt("GrenadesTime", PlayerPrefs.GetInt("GrenadesTime") + 1);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(480f, 55f, 100f, 100f), grenade3Texture);
			if (GUI.Button(new Rect(480f, 55f, 100f, 100f), string.Empty))
			{
				// The two-pack costs 70 and adds 2 to Grenades, 10 less than two single grenades.
				if (PlayerPrefs.GetInt("TotalCash") > 69)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 70);
					PlayerPrefs.SetInt("Grenades", PlayerPrefs.GetInt("Grenades") + 2);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(280f, 425f, 100f, 100f), trap1Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 5)
			{
				GUI.DrawTexture(new Rect(290f, 435f, 80f, 80f), lockTexture);
			}
			if (GUI.Button(new Rect(280f, 425f, 100f, 100f), string.Empty))
			{
				// The fire trap needs at least 5 points and 50 cash, and its count goes to the
				// MineTwo key.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 5 && PlayerPrefs.GetInt("TotalCash") > 49)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
					PlayerPrefs.SetInt("MineTwo", PlayerPrefs.GetInt("MineTwo") + 1);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(480f, 425f, 100f, 100f), trap2Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 7)
			{
				GUI.DrawTexture(new Rect(490f, 435f, 80f, 80f), lockTexture);
			}
			if (GUI.Button(new Rect(480f, 425f, 100f, 100f), string.Empty))
			{
                // The electric trap needs at least 7 points and 65 cash, and is counted in
                // MineOne.
                if (PlayerPrefs.GetInt("UnlockPoints") >= 7 && PlayerPrefs.GetInt("TotalCash") > 64)
				{
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 65);
					PlayerPrefs.SetInt("MineOne", PlayerPrefs.GetInt("MineOne") + 1);
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			// Invisible buttons laid over the locked items carry tooltip text. GUI.tooltip holds
			// the tooltip of the control under the mouse, so hovering an item shows its unlock
			// threshold, whether or not the item is already unlocked.
			GUI.Button(new Rect(280f, 210f, 100f, 100f), new GUIContent(string.Empty, "PulsePopup"));
			if (GUI.tooltip == "PulsePopup")
			{
				GUI.Label(new Rect(280f, 340f, 700f, 400f), "Unlock at 3 Credits");
			}
			GUI.Button(new Rect(480f, 210f, 100f, 100f), new GUIContent(string.Empty, "TimePopUp"));
			if (GUI.tooltip == "TimePopUp")
			{
				GUI.Label(new Rect(280f, 340f, 700f, 400f), "Unlock at 4 Credits");
			}
			GUI.Button(new Rect(280f, 425f, 100f, 100f), new GUIContent(string.Empty, "FireTrapPopUp"));
			if (GUI.tooltip == "FireTrapPopUp")
			{
				GUI.Label(new Rect(280f, 550f, 700f, 400f), "Unlock at 5 Credits");
			}
			GUI.Button(new Rect(480f, 425f, 100f, 100f), new GUIContent(string.Empty, "ElectricTrapPopUp"));
			if (GUI.tooltip == "ElectricTrapPopUp")
			{
				GUI.Label(new Rect(280f, 550f, 700f, 400f), "Unlock at 7 Credits");
			}
			// A text rule and a heading split the grenades from the traps below.
			GUI.Label(new Rect(270f, 350f, 400f, 100f), "___________________________");
			GUI.Label(new Rect(430f, 375f, 700f, 400f), "TRAPS");
			GUI.EndScrollView();
		}
		// Crafting panel. Recipe buttons choose which requirements and preview show, CRAFT spends
		// PlayerPrefs Energy and AlienMaterial, and EQUIP selects a crafted weapon. The stock
		// counts on the left are read from PlayerPrefs on every pass.
		if (InCraftMenu == flag)
		{
			GUI.Label(new Rect(155f, 50f, 450f, 50f), "SELECT A WEAPON TO CRAFT OR EQUIP");
			GUI.Label(new Rect(30f, 95f, 250f, 50f), "COMPONENTS");
			GUI.Label(new Rect(510f, 95f, 250f, 50f), "WEAPON");
			GUI.Label(new Rect(425f, 265f, 300f, 50f), "REQUIRED COMPONENTS");
			GUI.DrawTexture(new Rect(395f, 255f, 325f, 150f), frame);
			// The CRAFTED tag is drawn beside its recipe button, 8 pixels below the button's top.
			if (custom1Crafted == flag)
			{
				GUI.Label(new Rect(630f, 128f, 250f, 50f), "CRAFTED");
			}
			// Choosing a recipe changes only what is displayed and which recipe CRAFT and EQUIP
			// act on.
			if (GUI.Button(new Rect(420f, 120f, 200f, 30f), "THE PEACE MAKER"))
			{
				CraftWeapon1Menu = true;
				CraftWeapon2Menu = false;
				CraftWeapon3Menu = false;
			}
			if (custom2Crafted == flag)
			{
				GUI.Label(new Rect(630f, 158f, 250f, 50f), "CRAFTED");
			}
			if (GUI.Button(new Rect(420f, 150f, 200f, 30f), "PHANTOM"))
			{
				CraftWeapon1Menu = false;
				CraftWeapon2Menu = true;
				CraftWeapon3Menu = false;
			}
			if (custom3Crafted == flag)
			{
				GUI.Label(new Rect(630f, 188f, 250f, 50f), "CRAFTED");
			}
			if (GUI.Button(new Rect(420f, 180f, 200f, 30f), "DAWN OF WAR"))
			{
				CraftWeapon1Menu = false;
				CraftWeapon2Menu = false;
				CraftWeapon3Menu = true;
			}
			// With no recipe chosen yet, the requirements frame and the preview area stay empty.
			if (CraftWeapon1Menu == flag)
			{
				GUI.Label(new Rect(425f, 300f, 300f, 50f), "2 Energy");
				GUI.Label(new Rect(425f, 320f, 300f, 50f), "35 Materials");
				GUI.DrawTexture(new Rect(80f, 265f, 200f, 100f), custom1Texture);
			}
			if (CraftWeapon2Menu == flag)
			{
				GUI.Label(new Rect(425f, 300f, 300f, 50f), "4 Energy");
				GUI.Label(new Rect(425f, 320f, 300f, 50f), "50 Materials");
				GUI.DrawTexture(new Rect(80f, 265f, 200f, 100f), custom2Texture);
			}
			if (CraftWeapon3Menu == flag)
			{
				GUI.Label(new Rect(425f, 300f, 300f, 50f), "5 Energy");
				GUI.Label(new Rect(425f, 320f, 300f, 50f), "50 Materials");
				GUI.Label(new Rect(425f, 340f, 300f, 50f), "1 Mech-Brain");
				GUI.DrawTexture(new Rect(80f, 265f, 200f, 100f), custom3Texture);
			}
			if (GUI.Button(new Rect(440f, 420f, 240f, 50f), "CRAFT"))
			{
				// THE PEACE MAKER needs Energy 2 and AlienMaterial 35, both checked before either
				// is spent. It can be crafted once, since custom1Crafted then stays true.
				if (CraftWeapon1Menu == flag && custom1Crafted == false)
				{
					if (PlayerPrefs.GetInt("Energy") >= 2 && PlayerPrefs.GetInt("AlienMaterial") >= 35)
					{
						PlayerPrefs.SetInt("Energy", PlayerPrefs.GetInt("Energy") - 2);
						PlayerPrefs.SetInt("AlienMaterial", PlayerPrefs.GetInt("AlienMaterial") - 35);
						custom1Crafted = true;
					}
				}
			}
			// EQUIP for THE PEACE MAKER works only once it is crafted and not already selected. It
			// makes weapon8 the one selection and sends WeaponToSelectSeven with argument 1 to
			// every object tagged WeaponManager, without taking cash.
			if (GUI.Button(new Rect(60f, 420f, 240f, 50f), "EQUIP"))
			{
				if (CraftWeapon1Menu == flag)
				{
					if (custom1Crafted == flag)
					{
						if (weapon8Selected == false)
						{
							weapon1Selected = false;
							weapon2Selected = false;
							weapon3Selected = false;
							weapon4Selected = false;
							weapon5Selected = false;
							weapon6Selected = false;
							weapon7Selected = false;
							weapon8Selected = true;
							GameObject[] weaponManagers = null;
							weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

							int index = 0;
							for (; index < Extensions.get_length(weaponManagers); index++)
							{
								weaponManagers[index].SendMessage("WeaponToSelectSeven", 1);
							}
							GameObject.Find("ChaChing").audio.Play();
							didUserBuyAlready7 = true;
						}
					}
				}
			}
			GUI.Label(new Rect(30f, 145f, 250f, 50f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("AlienMaterial"), " ALIEN MATERIAL"));
			GUI.Label(new Rect(30f, 165f, 250f, 50f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("Energy"), " ENERGY"));
			GUI.Label(new Rect(30f, 185f, 250f, 50f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("Brain"), " MECH BRAINS"));
		}
		// Weapons store with one 160-tall row per weapon in a scroll view 1175 tall. Each row has
		// a name, a price or PURCHASED, three stat bars and a clickable image. Clicking a row buys
		// and selects it, or reselects it if owned. The choice goes out by SendMessage to objects
		// tagged WeaponManager, naming WeaponToSelectZero through WeaponToSelectSix.
		if (InWeaponsMenu == flag)
		{
			// Switches to crafting. The rest of this pass still draws the store, and the next pass
			// draws the crafting panel, which comes earlier in this method.
			if (GUI.Button(new Rect(0f, 30f, 750f, 30f), "Craft a weapon"))
			{
				InCraftMenu = true;
				InWeaponsMenu = false;
			}
			GUI.Label(new Rect(690f, 455f, 400f, 380f), RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), string.Empty));
			GUI.Label(new Rect(20f, 455f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
			GUI.Label(new Rect(580f, 455f, 400f, 380f), "CREDITS");
			GUI.DrawTexture(new Rect(35f, 65f, 680f, 375f), frame);
			this.scrollPosition3 = GUI.BeginScrollView(new Rect(35f, 70f, 650f, 368f), this.scrollPosition3, new Rect(0f, 15f, 100f, 1175f));
			GUI.Label(new Rect(30f, 20f, 700f, 400f), "WEAPONS STORE");
			GUI.Label(new Rect(30f, 55f, 700f, 400f), "HAND CANNON");
			GUI.Label(new Rect(30f, 215f, 700f, 400f), "LIGHT RIFLE");
			GUI.Label(new Rect(30f, 375f, 700f, 400f), "ASSULT RIFLE");
			GUI.Label(new Rect(30f, 535f, 700f, 400f), "THE ABOLISHER");
			GUI.Label(new Rect(30f, 695f, 700f, 400f), "PULSER");
			GUI.Label(new Rect(30f, 855f, 700f, 400f), "WAVE BLASTER");
			GUI.Label(new Rect(30f, 1015f, 700f, 400f), "SASHA");
			// The hand cannon is free. The six labels after it show each row's price until its
			// didUserBuyAlready flag is raised.
			GUI.Label(new Rect(30f, 180f, 700f, 400f), "0$");
			if (!didUserBuyAlready1)
			{
				GUI.Label(new Rect(30f, 340f, 700f, 400f), "200$");
			}
			else
			{
				GUI.Label(new Rect(30f, 340f, 700f, 400f), "PURCHASED");
			}
			if (!didUserBuyAlready2)
			{
				GUI.Label(new Rect(30f, 500f, 700f, 400f), "300$");
			}
			else
			{
				GUI.Label(new Rect(30f, 500f, 700f, 400f), "PURCHASED");
			}
			if (!didUserBuyAlready3)
			{
				GUI.Label(new Rect(30f, 660f, 700f, 400f), "400$");
			}
			else
			{
				GUI.Label(new Rect(30f, 660f, 700f, 400f), "PURCHASED");
			}
			if (!didUserBuyAlready4)
			{
				GUI.Label(new Rect(30f, 820f, 820f, 400f), "300$");
			}
			else
			{
				GUI.Label(new Rect(30f, 820f, 820f, 400f), "PURCHASED");
			}
			if (!didUserBuyAlready5)
			{
				GUI.Label(new Rect(30f, 980f, 700f, 400f), "400$");
			}
			else
			{
				GUI.Label(new Rect(30f, 980f, 700f, 400f), "PURCHASED");
			}
			if (!didUserBuyAlready6)
			{
				GUI.Label(new Rect(30f, 1140f, 700f, 400f), "400$");
			}
			else
			{
				GUI.Label(new Rect(30f, 1140f, 700f, 400f), "PURCHASED");
			}
			GUI.Label(new Rect(240f, 85f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 115f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 145f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 245f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 275f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 305f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 405f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 435f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 465f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 565f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 595f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 625f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 725f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 755f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 785f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 885f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 915f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 945f, 700f, 400f), "FIRE RATE");
			GUI.Label(new Rect(240f, 1045f, 700f, 400f), "DAMAGE");
			GUI.Label(new Rect(240f, 1075f, 700f, 400f), "ACCURACY");
			GUI.Label(new Rect(240f, 1105f, 700f, 400f), "FIRE RATE");

			// Stat bars have eight segments 25 apart from x 400 to 575, lit ones first. The lit
			// counts are fixed here and read no weapon stat. For example, the hand cannon shows 3
			// of 8 for damage, 5 for accuracy and 4 for fire rate.
			GUI.DrawTexture(new Rect(400f, 85f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 85f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 85f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 85f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(500f, 85f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 85f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 85f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 85f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 115f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 115f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 115f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 115f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 115f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 115f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 115f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 115f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 145f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 145f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 145f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 145f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 145f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 145f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 145f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 145f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 245f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 245f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 245f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 245f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 245f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 245f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 245f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 245f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 275f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 275f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 305f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 305f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 305f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 305f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 305f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 305f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 305f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 305f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 405f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 405f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 405f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 405f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(500f, 405f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 405f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 405f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 405f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 435f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 435f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 435f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 465f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 465f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 465f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 565f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 565f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 595f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 595f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 595f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 625f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 625f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 625f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 625f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(500f, 625f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 625f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 625f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 625f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 725f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(400f, 755f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 755f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 755f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 755f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(500f, 755f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 755f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 755f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 755f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 785f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 785f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 785f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 785f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 785f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 785f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 785f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 785f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 885f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 885f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 915f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 915f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 915f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 915f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 915f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 915f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 915f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 915f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 945f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 945f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 945f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 945f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(500f, 945f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 945f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 945f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 945f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(400f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 1045f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(400f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(525f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(550f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(575f, 1075f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(400f, 1105f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(425f, 1105f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(450f, 1105f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(475f, 1105f, 20f, 15f), levelBarTexture);
			GUI.DrawTexture(new Rect(500f, 1105f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(525f, 1105f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(550f, 1105f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(575f, 1105f, 20f, 15f), levelBarTextureDark);
			GUI.DrawTexture(new Rect(25f, 75f, 200f, 100f), weapon1Texture);
			// "TotalCash > -1" passes for any balance of zero or more, so the hand cannon costs
			// nothing. The click only needs it not to be selected already, and it has no purchase
			// flag.
			if (GUI.Button(new Rect(25f, 75f, 200f, 100f), string.Empty))
			{
				if (PlayerPrefs.GetInt("TotalCash") > -1 && !weapon1Selected)
				{
					weapon1Selected = true;
					weapon2Selected = false;
					weapon3Selected = false;
					weapon4Selected = false;
					weapon5Selected = false;
					weapon6Selected = false;
					weapon7Selected = false;
					weapon8Selected = false;
					GameObject[] weaponManagers = null;
					weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

					// Every object tagged WeaponManager gets the message, so all of them switch
					// together.
					for (int index = 0; index < Extensions.get_length(weaponManagers); index++)
					{
						weaponManagers[index].SendMessage("WeaponToSelectZero", 1);
					}
					GameObject.Find("ChaChing").audio.Play();
				}
			}
			GUI.DrawTexture(new Rect(25f, 235f, 200f, 100f), weapon2Texture);
			if (GUI.Button(new Rect(25f, 235f, 200f, 100f), string.Empty))
			{
				// First purchase of the light rifle needs at least 200 cash and no earlier
				// purchase. It selects the row, broadcasts WeaponToSelectOne, takes 200 and marks
				// the weapon owned, so it is charged once.
				if (PlayerPrefs.GetInt("TotalCash") > 199 && didUserBuyAlready1 == false && !weapon2Selected)
				{
					weapon1Selected = false;
					weapon2Selected = true;
					weapon3Selected = false;
					weapon4Selected = false;
					weapon5Selected = false;
					weapon6Selected = false;
					weapon7Selected = false;
					weapon8Selected = false;
					GameObject[] weaponManagers = null;
					weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

					int index = 0;
					for (; index < Extensions.get_length(weaponManagers); index++)
					{
						weaponManagers[index].SendMessage("WeaponToSelectOne", 1);
					}
					GameObject.Find("ChaChing").audio.Play();
					if (!didUserBuyAlready1)
					{
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
					}
					didUserBuyAlready1 = true;
				}
				else
				{
					// If the light rifle is already owned, the row is reselected without charge,
					// and the message goes only to the first object returned for the WeaponManager
					// tag. This path does not test weapon2Selected. If the weapon is unowned and
					// cash is short, nothing happens.
					if (didUserBuyAlready1 == flag)
					{
						weapon1Selected = false;
						weapon2Selected = true;
						weapon3Selected = false;
						weapon4Selected = false;
						weapon5Selected = false;
						weapon6Selected = false;
						weapon7Selected = false;
						weapon8Selected = false;
						GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
						weaponManagers[0].SendMessage("WeaponToSelectOne", 1);
						GameObject.Find("ChaChing").audio.Play();
					}
				}
			}
			GUI.DrawTexture(new Rect(25f, 395f, 200f, 100f), weapon3Texture);
			// The assault rifle row is locked below 3 UnlockPoints.
			if (PlayerPrefs.GetInt("UnlockPoints") < 3)
			{
				GUI.DrawTexture(new Rect(95f, 410f, 70f, 70f), lockTexture);
			}
			if (GUI.Button(new Rect(25f, 395f, 200f, 100f), string.Empty))
			{
				// Unlock and not-already-selected are checked first. The row is then bought for
				// 300 if unowned, or reselected without charge if owned, the same pattern as the
				// light rifle.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 3 && !weapon3Selected)
				{
					if (PlayerPrefs.GetInt("TotalCash") > 299 && didUserBuyAlready2 == false)
					{
						weapon1Selected = false;
						weapon2Selected = false;
						weapon3Selected = true;
						weapon4Selected = false;
						weapon5Selected = false;
						weapon6Selected = false;
						weapon7Selected = false;
						weapon8Selected = false;
						GameObject[] weaponManagers = null;
						weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

						int index = 0;
						for (; index < Extensions.get_length(weaponManagers); index++)
						{
							weaponManagers[index].SendMessage("WeaponToSelectTwo", 1);
						}
						GameObject.Find("ChaChing").audio.Play();
						if (didUserBuyAlready2 == false)
						{
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
						}
						didUserBuyAlready2 = true;
					}
					else
					{
						if (didUserBuyAlready2 == flag)
						{
							weapon1Selected = false;
							weapon2Selected = false;
							weapon3Selected = true;
							weapon4Selected = false;
							weapon5Selected = false;
							weapon6Selected = false;
							weapon7Selected = false;
							weapon8Selected = false;
							GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
							weaponManagers[0].SendMessage("WeaponToSelectTwo", 1);
							GameObject.Find("ChaChing").audio.Play();
						}
					}
				}
			}
			// Tooltip button over the same rectangle. Hovering shows the unlock threshold whether
			// or not it is met.
			GUI.Button(new Rect(25f, 395f, 200f, 100f), new GUIContent(string.Empty, "AssultRiflePopUp"));
			if (GUI.tooltip == "AssultRiflePopUp")
			{
				GUI.Label(new Rect(240f, 500f, 700f, 400f), "Unlock at 3 Credits");
			}
			GUI.DrawTexture(new Rect(25f, 555f, 200f, 100f), weapon4Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 4)
			{
				GUI.DrawTexture(new Rect(95f, 570f, 70f, 70f), lockTexture);
			}
			if (GUI.Button(new Rect(25f, 555f, 200f, 100f), string.Empty))
			{
				// THE ABOLISHER needs 4 points and 400 cash, and sends WeaponToSelectThree,
				// following the same buy-or-reselect pattern.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 4 && !weapon4Selected)
				{
					if (PlayerPrefs.GetInt("TotalCash") > 399 && didUserBuyAlready3 == false)
					{
						weapon1Selected = false;
						weapon2Selected = false;
						weapon3Selected = false;
						weapon4Selected = true;
						weapon5Selected = false;
						weapon6Selected = false;
						weapon7Selected = false;
						weapon8Selected = false;
						GameObject[] weaponManagers = null;
						weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

						int index = 0;
						for (; index < Extensions.get_length(weaponManagers); index++)
						{
							weaponManagers[index].SendMessage("WeaponToSelectThree", 1);
						}
						GameObject.Find("ChaChing").audio.Play();
						if (didUserBuyAlready3 == false)
						{
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
						}
						didUserBuyAlready3 = true;
					}
					else
					{
						if (didUserBuyAlready3 == flag)
						{
							weapon1Selected = false;
							weapon2Selected = false;
							weapon3Selected = false;
							weapon4Selected = true;
							weapon5Selected = false;
							weapon6Selected = false;
							weapon7Selected = false;
							weapon8Selected = false;
							GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
							weaponManagers[0].SendMessage("WeaponToSelectThree", 1);
							GameObject.Find("ChaChing").audio.Play();
						}
					}
				}
			}
			// Hover text for THE ABOLISHER, shown below its row at any unlock level.
			GUI.Button(new Rect(25f, 555f, 200f, 100f), new GUIContent(string.Empty, "TheAbolisherPopUp"));
			if (GUI.tooltip == "TheAbolisherPopUp")
			{
				GUI.Label(new Rect(240f, 660f, 700f, 400f), "Unlock at 4 Credits");
			}
			GUI.DrawTexture(new Rect(25f, 715f, 200f, 100f), weapon5Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 5)
			{
				GUI.DrawTexture(new Rect(95f, 730f, 70f, 70f), lockTexture);
			}
			if (GUI.Button(new Rect(25f, 715f, 200f, 100f), string.Empty))
			{
				// PULSER needs 5 points and 300 cash, and sends WeaponToSelectFour.
				if (PlayerPrefs.GetInt("UnlockPoints") >= 5 && !weapon5Selected)
				{
					if (PlayerPrefs.GetInt("TotalCash") > 299 && didUserBuyAlready4 == false)
					{
						weapon1Selected = false;
						weapon2Selected = false;
						weapon3Selected = false;
						weapon4Selected = false;
						weapon5Selected = true;
						weapon6Selected = false;
						weapon7Selected = false;
						weapon8Selected = false;
						GameObject[] weaponManagers = null;
						weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

						int index = 0;
						for (; index < Extensions.get_length(weaponManagers); index++)
						{
							weaponManagers[index].SendMessage("WeaponToSelectFour", 1);
						}
						GameObject.Find("ChaChing").audio.Play();
						if (didUserBuyAlready4 == false)
						{
							PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
						}
						didUserBuyAlready4 = true;
					}
					else
					{
						if (didUserBuyAlready4 == flag)
						{
							weapon1Selected = false;
							weapon2Selected = false;
							weapon3Selected = false;
							weapon4Selected = false;
							weapon5Selected = true;
							weapon6Selected = false;
							weapon7Selected = false;
							weapon8Selected = false;
							GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
							weaponManagers[0].SendMessage("WeaponToSelectFour", 1);
							GameObject.Find("ChaChing").audio.Play();
						}
					}
				}
			}
			// Hover text for PULSER, shown whatever the current UnlockPoints.
			GUI.Button(new Rect(25f, 715f, 200f, 100f), new GUIContent(string.Empty, "PulserPopUp"));
			if (GUI.tooltip == "PulserPopUp")
			{
				GUI.Label(new Rect(240f, 820f, 700f, 400f), "Unlock at 5 Credits");
			}
			GUI.DrawTexture(new Rect(25f, 875f, 200f, 100f), weapon6Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 6)
			{
				GUI.DrawTexture(new Rect(90f, 890f, 70f, 70f), lockTexture);
			}
			// WAVE BLASTER puts its unlock test in the button condition itself. GUI.Button is
			// evaluated first, so the button takes the click even while locked, and the click then
			// does nothing. It needs 6 points and 400 cash and sends WeaponToSelectFive, and
			// neither branch tests weapon6Selected.
			if (GUI.Button(new Rect(25f, 875f, 200f, 100f), string.Empty) && PlayerPrefs.GetInt("UnlockPoints") >= 6)
			{
				if (PlayerPrefs.GetInt("TotalCash") > 399 && didUserBuyAlready5 == false)
				{
					weapon1Selected = false;
					weapon2Selected = false;
					weapon3Selected = false;
					weapon4Selected = false;
					weapon5Selected = false;
					weapon6Selected = true;
					weapon7Selected = false;
					weapon8Selected = false;
					GameObject[] weaponManagers = null;
					weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

					int index = 0;
					for (; index < Extensions.get_length(weaponManagers); index++)
					{
						weaponManagers[index].SendMessage("WeaponToSelectFive", 1);
					}
					GameObject.Find("ChaChing").audio.Play();
					if (didUserBuyAlready5 == false)
					{
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
					}
					didUserBuyAlready5 = true;
				}
				else
				{
					if (didUserBuyAlready5 == flag)
					{
						weapon1Selected = false;
						weapon2Selected = false;
						weapon3Selected = false;
						weapon4Selected = false;
						weapon5Selected = false;
						weapon6Selected = true;
						weapon7Selected = false;
						weapon8Selected = false;
						GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
						weaponManagers[0].SendMessage("WeaponToSelectFive", 1);
						GameObject.Find("ChaChing").audio.Play();
					}
				}
			}
			// Hover text for WAVE BLASTER, shown whatever the current UnlockPoints.
			GUI.Button(new Rect(25f, 875f, 200f, 100f), new GUIContent(string.Empty, "WaveBlasterPopUp"));
			if (GUI.tooltip == "WaveBlasterPopUp")
			{
				GUI.Label(new Rect(240f, 980f, 700f, 400f), "Unlock at 6 Credits");
			}
			GUI.DrawTexture(new Rect(25f, 1035f, 200f, 100f), weapon7Texture);
			if (PlayerPrefs.GetInt("UnlockPoints") < 7)
			{
				GUI.DrawTexture(new Rect(90f, 1050f, 70f, 70f), lockTexture);
			}
			// SASHA follows the same layout as the row above, with 7 points, 400 cash and
			// WeaponToSelectSix.
			if (GUI.Button(new Rect(25f, 1035f, 200f, 100f), string.Empty) && PlayerPrefs.GetInt("UnlockPoints") >= 7)
			{
				if (PlayerPrefs.GetInt("TotalCash") > 399 && didUserBuyAlready6 == false)
				{
					weapon1Selected = false;
					weapon2Selected = false;
					weapon3Selected = false;
					weapon4Selected = false;
					weapon5Selected = false;
					weapon6Selected = false;
					weapon7Selected = true;
					weapon8Selected = false;
					GameObject[] weaponManagers = null;
					weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");

					int index = 0;
					for (; index < Extensions.get_length(weaponManagers); index++)
					{
						weaponManagers[index].SendMessage("WeaponToSelectSix", 1);
					}
					GameObject.Find("ChaChing").audio.Play();
					if (didUserBuyAlready6 == false)
					{
						PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
					}
					didUserBuyAlready6 = true;
				}
				else
				{
					if (didUserBuyAlready6 == flag)
					{
						weapon1Selected = false;
						weapon2Selected = false;
						weapon3Selected = false;
						weapon4Selected = false;
						weapon5Selected = false;
						weapon6Selected = false;
						weapon7Selected = true;
						weapon8Selected = false;
						GameObject[] weaponManagers = GameObject.FindGameObjectsWithTag("WeaponManager");
						weaponManagers[0].SendMessage("WeaponToSelectSix", 1);
						GameObject.Find("ChaChing").audio.Play();
					}
				}
			}
			GUI.Button(new Rect(25f, 1035f, 200f, 100f), new GUIContent(string.Empty, "SwordPopUp"));
			if (GUI.tooltip == "SwordPopUp")
			{
				GUI.Label(new Rect(240f, 1140f, 700f, 400f), "Unlock at 7 Credits");
			}
			// Closes the store scroll view opened above, since begin and end must pair within the
			// same pass.
			GUI.EndScrollView();
		}
	}
}
