/*
 * Runs an in-world upgrade shop that appears while the player stands inside this object's trigger
 * volume. The trigger callbacks set withinDistance and reset the tab flags. OnGUI reads
 * withinDistance on every GUI event. While it is true, OnGUI freezes look, pausing, sway and the
 * weapon manager and draws the window through DoMyWindow. After the player leaves, OnGUI restores
 * control once through EnableEverything. DoMyWindow switches among four tabs using boolean flags
 * and turns button presses into changes on weapon, player and controller components. Currency,
 * upgrade levels, prices and consumable counts live in PlayerPrefs keys, while weapon ownership
 * and selection live only in this component's fields.
 */
using UnityEngine;

[System.Serializable]
public class UpgradeMenu : MonoBehaviour
{

    public Transform target;

    /// <summary>
    /// Set true on each GUI pass that draws the window and set back to false by EnableEverything,
    /// so it marks the span between opening and restoring.
    /// </summary>
    private bool upgradeTableOpen;

    public GUIStyle MenuGUI;

    /// <summary>
    /// Used as the style of the whole panel: OnGUI assigns it to GUI.skin.window right before
    /// calling GUI.Window.
    /// </summary>
    public GUIStyle MenuGUIBack;


    public GUIStyle CreditsTextGUI;

    /// <summary>
    /// Skin that DoMyWindow makes current before drawing its tab buttons, labels and scroll views.
    /// </summary>
    public GUISkin style;

    /// <summary>
    /// Ammo1 to ammo6 are drawn under the six refill buttons of the Equipment list, top to bottom,
    /// in the same order as weaponToSelect 0 to 5.
    /// </summary>
    public Texture2D ammo1Texture;
    public Texture2D ammo2Texture;
    public Texture2D ammo3Texture;
    public Texture2D ammo4Texture;
    public Texture2D ammo5Texture;
    public Texture2D ammo6Texture;
    /// <summary>
    /// Medic1, medic2 and medic3 sit under the +25, +50 and full-revive buttons of the Revivals
    /// tab.
    /// </summary>
    public Texture2D medic1Texture;
    public Texture2D medic2Texture;
    public Texture2D medic3Texture;
    /// <summary>
    /// Placement in the gear panel: grenade1 is the single grenade, grenade3 the pair, grenade2 the
    /// pulse grenade and grenade4 the time grenade.
    /// </summary>
    public Texture2D grenade1Texture;
    public Texture2D grenade2Texture;
    public Texture2D grenade3Texture;
    public Texture2D grenade4Texture;
    /// <summary>
    /// Icons under the damage, speed and max-health upgrade buttons of the Traits tab.
    /// </summary>
    public Texture2D damage1Texture;
    public Texture2D speed1Texture;
    public Texture2D health1Texture;
    /// <summary>
    /// Weapon1 to weapon7 fill the seven 200x100 select buttons of the Weapons tab, from the hand
    /// cannon down to the last slot.
    /// </summary>
    public Texture2D weapon1Texture;
    public Texture2D weapon2Texture;
    public Texture2D weapon3Texture;
    public Texture2D weapon4Texture;
    public Texture2D weapon5Texture;
    public Texture2D weapon6Texture;
    public Texture2D weapon7Texture;
    /// <summary>
    /// Trap1 marks the fire trap, which is gated by UnlockPoints, and trap2 marks the electric
    /// trap.
    /// </summary>
    public Texture2D trap1Texture;
    public Texture2D trap2Texture;

    /// <summary>
    /// Lit and dark segments for the eight-step stat bars in the Weapons tab. The number of lit
    /// segments in each bar is fixed in the drawing code and is not read from any weapon script.
    /// </summary>
    public Texture2D levelBarTexture;
    public Texture2D levelBarTextureDark;

    public Texture2D blank;
    /// <summary>
    /// Frame is drawn behind the gear panel and behind the Weapons list. Framesmall is drawn behind
    /// the ammo list.
    /// </summary>
    public Texture2D frame;
    public Texture2D framesmall;
    /// <summary>
    /// Overlay drawn on the fire trap icon while UnlockPoints is below 5.
    /// </summary>
    public Texture2D lockTexture;
    
    /// <summary>
    /// Tab flags. Every assignment to them in this class sets one of Revivals, Traits, Equipment or
    /// Weapons true and clears the other three, and InEquipmentSubMenu is always written with the
    /// same value as InEquipmentMenu. DoMyWindow draws the body of each flag that is set.
    /// </summary>
    private bool InRevivalsMenu;
    private bool InTraitsMenu;
    private bool InEquipmentMenu;
    private bool InEquipmentSubMenu;
    private bool InWeaponsMenu;

	/// <summary>
	/// Set true whenever the window is drawn. Together with enableControl it tells OnGUI whether
	/// input still has to be restored after the player leaves.
	/// </summary>
	public bool windowEnabled;
   

    /// <summary>
    /// Cleared while the window is open and set again in EnableEverything.
    /// </summary>
    private bool showText;

    private Rect windowRect;



    /// <summary>
    /// True while the player overlaps the trigger: OnTriggerStay sets it on each physics step and
    /// OnTriggerExit clears it. OnGUI chooses between drawing the shop and restoring control by
    /// this flag alone.
    /// </summary>
    private bool withinDistance;

    /// <summary>
    /// Found by the Player tag in Start. DoMyWindow reads its PlayerDamageNew and RigidController
    /// components on every call, so the object must exist before the window is first drawn.
    /// </summary>
    private GameObject player;

    public GameObject pistolObject;
    /// <summary>
    /// Carries the WeaponManager1 whose weaponToSelect index chooses which weapon is frozen,
    /// released or refilled: 0 pistol, 1 rifle, 2 assault rifle, 3 gatling, 4 shotgun, 5 wave
    /// rifle.
    /// </summary>
    public GameObject weaponSelectObject;

    /// <summary>
    /// Each weapon object holds the script the shop edits: SniperScript on the rifle,
    /// ShotGunScriptNEW on the shotgun, WaveRifleScript on the wave rifle, and WeaponScriptNEW on
    /// the pistol, assault rifle and gatling.
    /// </summary>
    public GameObject rifleObject;
    public GameObject assultRifleObject;
    public GameObject gatlingObject;
    public GameObject shotGunObject;
    public GameObject waveRifleObject;
    public GameObject swordObject;

    private GameObject WeaponScriptObject;

    /// <summary>
    /// The object named Main Camera, found in Start. OnGUI takes its PauseGameTrainingMode
    /// component to block pausing while the shop is open and to allow it again afterwards.
    /// </summary>
    private GameObject pauseObject;

    /// <summary>
    /// The pistol, rifle, gatling, shotgun and wave rifle fields are written in the Equipment tab.
    /// Each receives the weapon's magazines value just before a refill adds to it, so it holds the
    /// count from before the latest refill.
    /// </summary>
    public int pistolAmmoCount;
    public int rifleAmmoCount;
    public int gatlingAmmoCount;
    public int shotGunAmmoCount;
    public int waveRifleAmmoCount;
    public int swordAmmoCount;



    public int weaponSelect;

    /// <summary>
    /// Selection flags for the seven store slots, from the hand cannon (1) to the last slot (7).
    /// Weapon1Selected starts true, so the hand cannon button does nothing until some other slot
    /// has been chosen.
    /// </summary>
    private bool weapon1Selected;

    private bool weapon2Selected;
    private bool weapon3Selected;
    private bool weapon4Selected;
    private bool weapon5Selected;
    private bool weapon6Selected;
    private bool weapon7Selected;

    /// <summary>
    /// Ownership flags for the paid slots: 1 is the light rifle slot and 6 is the last slot. They
    /// decide whether a price or PURCHASED is shown, and for the slots that charge, whether a press
    /// deducts TotalCash. Unlike the upgrade levels, they are kept only in this component and not
    /// in PlayerPrefs.
    /// </summary>
    private bool didUserBuyAlready1;
    private bool didUserBuyAlready2;
    private bool didUserBuyAlready3;
    private bool didUserBuyAlready4;
    private bool didUserBuyAlready5;
    private bool didUserBuyAlready6;

	/// <summary>
	/// Starts true. Every pass that draws the window sets it false, and the restore branch of OnGUI
	/// sets it true again. This makes the restore branch run once per closing instead of on every
	/// GUI event.
	/// </summary>
	public bool enableControl;
    /// <summary>
    /// Scroll offsets for the ammo list, the gear panel and the Weapons list, in that order. Each
    /// value is written back from BeginScrollView, so each view keeps its scroll position between
    /// passes.
    /// </summary>
    public Vector2 scrollPosition;

    public Vector2 scrollPosition2;

    public Vector2 scrollPosition3;
       
    /// <summary>
    /// Unity constructs MonoBehaviours itself, so these assignments act as defaults: the hand
    /// cannon counts as selected, the restore latch starts armed and all three lists start at the
    /// top.
    /// </summary>
    public UpgradeMenu()
    {
        
        this.showText = true;
        this.weapon1Selected = true;
		this.enableControl = true;
        this.scrollPosition = Vector2.zero;
        this.scrollPosition2 = Vector2.zero;
        this.scrollPosition3 = Vector2.zero;
    }

    /// <summary>
    /// Caches the window rect and two scene objects once. OnGUI and DoMyWindow use pauseObject and
    /// player on every pass without looking them up again.
    /// </summary>
    public void Start()
    {
        // Centres a 750x490 window from the screen size read at start. On a 1920x1080
        // screen that gives x = 960 - 375 = 585 and y = 540 - 259 = 281. GUI.Window returns the
        // rect each frame, so dragging moves it from this starting point.
        this.windowRect = new Rect((float)(Screen.width / 2 - 375), (float)(Screen.height / 2 - 259), 750f, 490f);

        // An object named Main Camera must exist when Start runs, because OnGUI reads its
        // PauseGameTrainingMode on every pass.
        this.pauseObject = GameObject.Find("Main Camera");

        // Takes the first object tagged Player. DoMyWindow needs that object to carry both
        // PlayerDamageNew and RigidController.
        this.player = GameObject.FindWithTag("Player");

    }

    /// <summary>
    /// Entering resets the tab state to Weapons, so the window opens on the store no matter which
    /// tab was shown last. It also turns on the UpgradeBackGround renderer, which OnTriggerExit
    /// turns off again.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        // Only the Player-tagged collider counts. Any other body crossing the volume leaves the
        // shop state untouched.
        if (!other.CompareTag("Player")) return;

        this.InRevivalsMenu = false;
        this.InTraitsMenu = false;
        this.InEquipmentMenu = false;
        this.InEquipmentSubMenu = false;
        this.InWeaponsMenu = true;
        GameObject.Find("UpgradeBackGround").renderer.enabled = true;
    }

    /// <summary>
    /// Runs each physics step while the player overlaps the trigger; other colliders are
    /// ignored.
    /// </summary>
    public void OnTriggerStay(Collider other)
    {
        // The flag is rewritten on every physics step, so OnGUI sees it as true for as long as
        // contact lasts.
        if (!other.CompareTag("Player")) return;

        this.withinDistance = true;

    }

	
	/// <summary>
	/// Leaving clears withinDistance, so the next OnGUI pass takes its restore branch. It also
	/// returns the tabs and the background renderer to the state that OnTriggerEnter sets.
	/// </summary>
	public void OnTriggerExit(Collider other)
    {
        if (!other.CompareTag("Player")) return;
        // Its weaponToSelect picks which weapon below has reloading cleared, undoing the flag that
        // OnGUI set on that weapon while the window was open.
        WeaponManager1 weaponScript = (WeaponManager1)this.weaponSelectObject.GetComponent("WeaponManager1");

        this.withinDistance = false;
        this.InRevivalsMenu = false;
        this.InTraitsMenu = false;
        this.InEquipmentMenu = false;
        this.InEquipmentSubMenu = false;
        this.InWeaponsMenu = true;
        GameObject.Find("UpgradeBackGround").renderer.enabled = false;
        // Indices 0 to 5 map to pistol, rifle, assault rifle, gatling, shotgun and wave rifle. Any
        // other index leaves every reloading flag as it is.
        if (weaponScript.weaponToSelect == 0)
        {
            ((WeaponScriptNEW)this.pistolObject.GetComponent("WeaponScriptNEW")).reloading = false;
        }

        if (weaponScript.weaponToSelect == 1)
        {
            ((SniperScript)this.rifleObject.GetComponent("SniperScript")).reloading = false;
        }
        if (weaponScript.weaponToSelect == 2)
        {
            ((WeaponScriptNEW)this.assultRifleObject.GetComponent("WeaponScriptNEW")).reloading = false;
        }
        if (weaponScript.weaponToSelect == 3)
        {
            ((WeaponScriptNEW)this.gatlingObject.GetComponent("WeaponScriptNEW")).reloading = false;
        }
        if (weaponScript.weaponToSelect == 4)
        {
            ((ShotGunScriptNEW)this.shotGunObject.GetComponent("ShotGunScriptNEW")).reloading = false;
        }

        if (weaponScript.weaponToSelect == 5)
        {
            ((WaveRifleScript)this.waveRifleObject.GetComponent("WaveRifleScript")).reloading = false;
        }

    }

    /// <summary>
    /// Unity calls OnGUI several times per frame, once per GUI event, so everything in the first
    /// branch repeats on each event while the player is in range. The second branch runs on the
    /// first pass after the player leaves, then disarms itself.
    /// </summary>
    public void OnGUI()
    {
        // Constant true: comparing a flag with it is the same as testing the flag itself.
        bool flag7 = true;
      

        // Looked up on every call. An object named DelayScript carrying SwayScript and the cached
        // pauseObject's PauseGameTrainingMode must both exist, since both branches below write to
        // them.
        SwayScript swayScript = (SwayScript)GameObject.Find("DelayScript").GetComponent("SwayScript");
		PauseGameTrainingMode pauseScript = (PauseGameTrainingMode)pauseObject.GetComponent("PauseGameTrainingMode");


        // Example sequence: the first pass after entering sets enableControl false and
        // windowEnabled true. Later passes repeat the same steps. The first pass after leaving
        // then fails this test and meets the conditions of the restore branch.
        if (this.withinDistance == flag7)
        {
			
			// Blocks pausing and weapon sway, and clears the restore latch, before the window is
			// drawn for this pass.
			pauseScript.canPause = false;
			swayScript.isEnabled = false;
			this.enableControl = false;

            // The window style has to be set before GUI.Window, which draws its background from
            // GUI.skin.window.
            GUI.skin.window = this.MenuGUIBack;
            // Uses window id 0 and the stored rect. DoMyWindow draws in window-local coordinates,
            // so its positions from 0 to 750 across and 0 to 490 down are measured from the
            // window's top-left corner, wherever the window sits on screen.
            this.windowRect = GUI.Window(0, this.windowRect, new GUI.WindowFunction(this.DoMyWindow), string.Empty);
            this.showText = false;

            // The look sensitivities are set to zero just after this lookup, which stops the
            // weapon camera, main camera and player from turning while the cursor is on the menu.
            // The WeaponManager object's WeaponManager1 is also disabled. EnableEverything writes
            // back 3, 3 and 4 and re-enables it.
            WeaponManager1 weaponScript = (WeaponManager1)this.weaponSelectObject.GetComponent("WeaponManager1");

            ((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 0;
            ((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 0;
            ((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 0;
            ((WeaponManager1)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = false;

            // Sets reloading true on the currently selected weapon on every pass. OnTriggerExit
            // later clears the flag on whichever weapon is selected at that time. Indices outside
            // 0 to 5 skip every branch.
            if (weaponScript.weaponToSelect == 0)
            {
                ((WeaponScriptNEW)this.pistolObject.GetComponent("WeaponScriptNEW")).reloading = true;
            }


            if (weaponScript.weaponToSelect == 1)
            {
                ((SniperScript)this.rifleObject.GetComponent("SniperScript")).reloading = true;
            }
            if (weaponScript.weaponToSelect == 2)
            {

                ((WeaponScriptNEW)this.assultRifleObject.GetComponent("WeaponScriptNEW")).reloading = true;
            }
            if (weaponScript.weaponToSelect == 3)
            {
                ((WeaponScriptNEW)this.gatlingObject.GetComponent("WeaponScriptNEW")).reloading = true;
            }
            if (weaponScript.weaponToSelect == 4)
            {
                ((ShotGunScriptNEW)this.shotGunObject.GetComponent("ShotGunScriptNEW")).reloading = true;
            }

            if (weaponScript.weaponToSelect == 5)
            {
                ((WaveRifleScript)this.waveRifleObject.GetComponent("WaveRifleScript")).reloading = true;
            }
			
			

            // Shows the BlackScreen renderer and frees and shows the cursor so the menu can be
            // clicked. EnableEverything reverses each of these.
            GameObject.Find("BlackScreen").renderer.enabled = true;
            Screen.lockCursor = false;
            Screen.showCursor = true;
            // Both flags record that the window is up. windowEnabled is the one the restore branch
            // tests.
            this.upgradeTableOpen = true;
            this.windowEnabled = true;
        }
		else if((this.windowEnabled == flag7) && (enableControl == false))
        {
            // Restore branch. It runs on the first pass after leaving, because enableControl is
            // false only if the window was drawn since the last restore. Setting enableControl
            // true here stops later passes from restoring again until the window has been drawn
            // once more.
            swayScript.isEnabled = true;
			enableControl = true;
            	EnableEverything();
				pauseScript.canPause = true;
				
        }

    }
	
	/// <summary>
	/// Undoes what OnGUI froze. It writes the fixed look sensitivities 3, 3 and 4, re-enables
	/// WeaponManager1, hides BlackScreen, and locks and hides the cursor. Because the values are
	/// constants, whatever sensitivities were in effect before the shop opened are replaced by
	/// them.
	/// </summary>
	public  void EnableEverything()
    {
            this.upgradeTableOpen = false;
            this.showText = true;
            ((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 3f;
            ((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 3f;
            ((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 4f;
            ((WeaponManager1)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = true;
            // The BlackScreen object and the three tagged camera and player objects must exist,
            // since each lookup result is used directly.
            GameObject.Find("BlackScreen").renderer.enabled = false;
            Screen.lockCursor = true;
            Screen.showCursor = false;
    }

    /// <summary>
    /// GUI.Window calls this to draw the shop contents. Each call fetches every script it might
    /// change, draws the four tab buttons, then draws the body of each tab whose flag is set.
    /// Purchases take effect inside the press branch, so one press makes one change.
    /// </summary>
    public  void DoMyWindow(int windowID)
    {
        bool flag9 = true;


        // Components are fetched by type name on every call. Each referenced object must carry the
        // named script for the tab code below to work.
        WeaponManager1 weaponScript = (WeaponManager1)(this.weaponSelectObject.GetComponent("WeaponManager1"));

        PlayerDamageNew playerScript = (PlayerDamageNew)this.player.GetComponent("PlayerDamageNew");

        WeaponScriptNEW pistolScript = (WeaponScriptNEW)(this.pistolObject.GetComponent("WeaponScriptNEW"));


        SniperScript rifleScript = (SniperScript)(this.rifleObject.GetComponent("SniperScript"));

        WeaponScriptNEW assultRifleScript = (WeaponScriptNEW)(this.assultRifleObject.GetComponent("WeaponScriptNEW"));

        WeaponScriptNEW gatlingScript = (WeaponScriptNEW)(this.gatlingObject.GetComponent("WeaponScriptNEW"));

        ShotGunScriptNEW shotGunScript = (ShotGunScriptNEW)(this.shotGunObject.GetComponent("ShotGunScriptNEW"));

        WaveRifleScript waveRifleScipt = (WaveRifleScript)(this.waveRifleObject.GetComponent("WaveRifleScript"));


        RigidController controller = (RigidController)this.player.GetComponent("RigidController");



        GUI.skin.label = this.MenuGUI;
        GUI.skin = this.style;
        // The four tab buttons share the 30-pixel strip at the top, each 187.5 wide: Weapons at 0,
        // Traits at 187.5, Equipment at 375 and Revivals at 562.6. A press takes effect in the
        // same pass, so the body drawn below already belongs to the new tab.
        if (GUI.Button(new Rect(562.6f, 0f, 187.5f, 30f), "Revivals"))
        {
            this.InRevivalsMenu = true;
            this.InTraitsMenu = false;
            this.InEquipmentMenu = false;
            this.InEquipmentSubMenu = false;
            this.InWeaponsMenu = false;

        }
        if (GUI.Button(new Rect(187.5f, 0f, 187.5f, 30f), "Traits"))
        {
            this.InRevivalsMenu = false;
            this.InTraitsMenu = true;
            this.InEquipmentMenu = false;
            this.InEquipmentSubMenu = false; 
            this.InWeaponsMenu = false;

        }
        // Equipment sets both of its flags, because the ammo list and the gear panel are drawn by
        // two separate blocks below.
        if (GUI.Button(new Rect(375f, 0f, 187.5f, 30f), "Equipment"))
        {
            this.InRevivalsMenu = false;
            this.InTraitsMenu = false;
            this.InEquipmentMenu = true;
            this.InEquipmentSubMenu = true;
            this.InWeaponsMenu = false;
            
        }
        if (GUI.Button(new Rect(0f, 0f, 187.5f, 30f), "Weapons"))
        {
            this.InRevivalsMenu = false;
            this.InTraitsMenu = false;
            this.InEquipmentMenu = false;
            this.InEquipmentSubMenu = false;
            this.InWeaponsMenu = true;
           
        }

        // Revivals tab: three heals applied to the player's PlayerDamageNew. The footer along y
        // 455 repeats in every tab: the UnlockPoints value at the right next to the word CREDITS,
        // and a hint that leaving the trigger closes the window.
        if (this.InRevivalsMenu == flag9)
        {

            GUI.Label(new Rect(690.0f, 455.0f, 400f, 380f), PlayerPrefs.GetInt("UnlockPoints") + string.Empty);
            GUI.Label(new Rect(20.0f, 455.0f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
            GUI.Label(new Rect(580.0f, 455.0f, 400f, 380f), "CREDITS");

            //25
            GUI.Label(new Rect(34f, 47f, 700f, 400f), "+25");
            GUI.Label(new Rect(20f, 65f, 700f, 400f), "HEALTH");
            //50
            GUI.Label(new Rect(34f, 162f, 700f, 400f), "+50");
            GUI.Label(new Rect(20f, 180f, 700f, 400f), "HEALTH");

            GUI.Label(new Rect(181f, 47f, 700f, 400f), "FULL");
            GUI.Label(new Rect(165f, 65f, 700f, 400f), "REVIVE");

            GUI.Label(new Rect(93f, 110f, 700f, 400f), "25$");
            GUI.Label(new Rect(93f, 228f, 700f, 400f), "30$");
            GUI.Label(new Rect(243f, 110f, 700f, 400f), "50$");


            //25
            GUI.DrawTexture(new Rect(20f, 85f, 70f, 70f), this.medic1Texture);
            // The texture is drawn first and an empty button with the same rect is laid over it,
            // so the picture itself acts as the clickable area. Every icon in this window uses
            // this pattern.
            if (GUI.Button(new Rect(20f, 85f, 70f, 70f), string.Empty))
            {
                // Acts only while health is below the maximum. Example: 90 of 100 rises to 115 and
                // is clamped back to 100. At exactly 100 nothing happens, not even the sound.
                if (playerScript.hitPoints < playerScript.maxHitPoints)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    playerScript.hitPoints = playerScript.hitPoints + 25;
                    if (playerScript.hitPoints > playerScript.maxHitPoints)
                    {
                        playerScript.hitPoints = playerScript.maxHitPoints;
                    }

                }

            }

            //50
            GUI.DrawTexture(new Rect(20.0f, 200f, 70f, 70f), this.medic2Texture);
            if (GUI.Button(new Rect(20f, 200f, 70f, 70f), string.Empty))
            {
                if (playerScript.hitPoints < playerScript.maxHitPoints)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    // Same rule with 50. Example: 60 of 100 rises to 110 and is clamped to 100,
                    // while 30 of 100 ends at 80 without clamping.
                    playerScript.hitPoints = playerScript.hitPoints + 50;
                    if (playerScript.hitPoints > playerScript.maxHitPoints)
                    {
                        playerScript.hitPoints = playerScript.maxHitPoints;
                    }
                }

            }

            GUI.DrawTexture(new Rect(170f, 85.0f, 70f, 70f), this.medic3Texture);
            if (GUI.Button(new Rect(170f, 85f, 70f, 70f), string.Empty))
            {
                if (playerScript.hitPoints < playerScript.maxHitPoints)
                {

                    GameObject.Find("ChaChing").audio.Play();
                    // Sets hitPoints straight to maxHitPoints, so the gain is whatever was
                    // missing. At full health the press is ignored.
                    playerScript.hitPoints = playerScript.maxHitPoints;
                }

            }
        }

        // Traits tab: three upgrade tracks kept in PlayerPrefs as damageLevel (0 to 9), speedLevel
        // (0 to 4) and healthLevel (0 to 4), each paid from TotalCash. Each press climbs at most
        // one step of its else-if ladder, because every rung requires the exact current level.
        if (this.InTraitsMenu == flag9)
        {

            GUI.Label(new Rect(690.0f, 455.0f, 400f, 380f), PlayerPrefs.GetInt("UnlockPoints") + string.Empty);
            GUI.Label(new Rect(20.0f, 455.0f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
            GUI.Label(new Rect(580.0f, 455.0f, 400f, 380f), "CREDITS");

            GUI.Label(new Rect(16f, 47f, 700f, 400f), "DAMAGE");
            GUI.Label(new Rect(5f, 65f, 700f, 400f), "INCREASE");

            GUI.Label(new Rect(170f, 47f, 700f, 400f), "SPEED");
            GUI.Label(new Rect(152f, 65f, 700f, 400f), "INCREASE");

            GUI.Label(new Rect(287f, 47f, 700f, 400f), "MAX HEALTH");
            GUI.Label(new Rect(302f, 65f, 700f, 400f), "INCREASE");

            // Shows the stored price of the next step until the level reaches its cap, then shows
            // MAX. PlayerPrefs.GetInt returns 0 for a key that was never written, so a price key
            // that has not been set yet reads 0.
            if (PlayerPrefs.GetInt("damageLevel") < 9)
            {

                GUI.Label(new Rect(93f, 110f, 700f, 400f), PlayerPrefs.GetInt("DamagePrice") + "$");
            }
            else
            {
                GUI.Label(new Rect(93f, 110f, 100f, 50f), "MAX");
            }

            // Speed and health both cap at 4. These caps have to match the last rung of the
            // matching purchase ladder below, or MAX would appear too early or too late.
            if (PlayerPrefs.GetInt("speedLevel") < 4)
            {

                GUI.Label(new Rect(245f, 110f, 700f, 400f), PlayerPrefs.GetInt("SpeedPrice") + "$");
            }
            else
            {
                GUI.Label(new Rect(245f, 110f, 100f, 50f), "MAX");
            }

            if (PlayerPrefs.GetInt("healthLevel") < 4)
            {
                GUI.Label(new Rect(397f, 110f, 700f, 400f), PlayerPrefs.GetInt("HealthPrice") + "$");
            }
            else
            {
                GUI.Label(new Rect(397f, 110f, 100f, 50f), "MAX");
            }


            // Icons are drawn in the order damage, speed, health, from left to right at x 20, 170
            // and 320. The press handlers below follow in a different order, but each handler is
            // tied to its icon by its rect.
            GUI.DrawTexture(new Rect(20f, 85f, 70f, 70f), this.damage1Texture);
            GUI.DrawTexture(new Rect(170.0f, 85.0f, 70f, 70f), this.speed1Texture);
            GUI.DrawTexture(new Rect(320.0f, 85.0f, 70f, 70f), this.health1Texture);

            // Speed ladder: the four steps cost 100, 250, 500 and 750, and each test is written as
            // cash greater than one less than the cost. Walk and run speed both rise by 1 and then
            // by 0.5 three times, 2.5 in all at level 4. Each rung sets SpeedPrice to the next
            // cost, and the last rung sets none because MAX is shown from then on.
            if (GUI.Button(new Rect(170.0f, 85.0f, 70f, 70f), string.Empty))
            {
                // Example: with TotalCash 120 at level 0, the test 120 > 99 passes, so cash drops
                // to 20, the level becomes 1 and SpeedPrice becomes 250. A second press then fails
                // 20 > 249 and does nothing.
                if (PlayerPrefs.GetInt("TotalCash") > 99 && PlayerPrefs.GetInt("speedLevel") == 0)
                {
                    PlayerPrefs.SetInt("SpeedPrice", 250);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 100);
                    PlayerPrefs.SetInt("speedLevel", 1);
                    GameObject.Find("ChaChing").audio.Play();
                    controller.walkSpeed = controller.walkSpeed + 1f;
                    controller.runSpeed = controller.runSpeed + 1f;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 249 && PlayerPrefs.GetInt("speedLevel") == 1)
                {
                    PlayerPrefs.SetInt("SpeedPrice", 500);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 250);
                    PlayerPrefs.SetInt("speedLevel", 2);
                    GameObject.Find("ChaChing").audio.Play();
                    controller.walkSpeed = controller.walkSpeed + 0.5f;
                    controller.runSpeed = controller.runSpeed + 0.5f;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 499 && PlayerPrefs.GetInt("speedLevel") == 2)
                {
                    PlayerPrefs.SetInt("SpeedPrice", 750);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 500);
                    PlayerPrefs.SetInt("speedLevel", 3);
                    GameObject.Find("ChaChing").audio.Play();
                    controller.walkSpeed = controller.walkSpeed + 0.5f;
                    controller.runSpeed = controller.runSpeed + 0.5f;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 749 && PlayerPrefs.GetInt("speedLevel") == 3)
                {
                    PlayerPrefs.SetInt("speedLevel", 4);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 750);
                    GameObject.Find("ChaChing").audio.Play();
                    controller.walkSpeed = controller.walkSpeed + 0.5f;
                    controller.runSpeed = controller.runSpeed + 0.5f;
                }
            }

            // Damage ladder: levels 1 to 9 cost 100, 125, 150, 200, 300, 500, 750, 1000 and 2000.
            // Every rung adds 5 to the pistol, 45 in all at the cap, and 2 to the gatling, 18 in
            // all. The rifle, assault rifle and shotgun increments vary from rung to rung as
            // written.
            if (GUI.Button(new Rect(20.0f, 85.0f, 70f, 70f), string.Empty))
            {
                // Each rung sets DamagePrice to the cost of the following rung, which is what the
                // price label above shows. Example: at level 3 with 260 cash, the earlier rungs
                // fail their level tests and 260 > 199 passes, leaving 60 cash, level 4 and
                // DamagePrice 300.
                if (PlayerPrefs.GetInt("TotalCash") > 99 && PlayerPrefs.GetInt("damageLevel") == 0)
                {
                    PlayerPrefs.SetInt("DamagePrice", 125);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 100);
                    PlayerPrefs.SetInt("damageLevel", 1);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 2;
                    assultRifleScript.damage = assultRifleScript.damage + 2;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;

                }
                else if (PlayerPrefs.GetInt("TotalCash") > 124 && PlayerPrefs.GetInt("damageLevel") == 1)
                {
                    PlayerPrefs.SetInt("DamagePrice", 150);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 125);
                    PlayerPrefs.SetInt("damageLevel", 2);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 2;
                    assultRifleScript.damage = assultRifleScript.damage + 3;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 149 && PlayerPrefs.GetInt("damageLevel") == 2)
                {
                    PlayerPrefs.SetInt("DamagePrice", 200);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 150);
                    PlayerPrefs.SetInt("damageLevel", 3);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 2;
                    assultRifleScript.damage = assultRifleScript.damage + 3;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 199 && PlayerPrefs.GetInt("damageLevel") == 3)
                {
                    PlayerPrefs.SetInt("DamagePrice", 300);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
                    PlayerPrefs.SetInt("damageLevel", 4);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 2;
                    assultRifleScript.damage = assultRifleScript.damage + 3;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 299 && PlayerPrefs.GetInt("damageLevel") == 4)
                {
                    PlayerPrefs.SetInt("DamagePrice", 500);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
                    PlayerPrefs.SetInt("damageLevel", 5);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 3;
                    assultRifleScript.damage = assultRifleScript.damage + 3;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 499 && PlayerPrefs.GetInt("damageLevel") == 5)
                {
                    PlayerPrefs.SetInt("DamagePrice", 750);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 500);
                    PlayerPrefs.SetInt("damageLevel", 6);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 4;
                    assultRifleScript.damage = assultRifleScript.damage + 3;
                    gatlingScript.damage = gatlingScript.damage + 2;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 749 && PlayerPrefs.GetInt("damageLevel") == 6)
                {
                    PlayerPrefs.SetInt("DamagePrice", 1000);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 750);
                    PlayerPrefs.SetInt("damageLevel", 7);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 4;
                    assultRifleScript.damage = assultRifleScript.damage + 2;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 999 && PlayerPrefs.GetInt("damageLevel") == 7)
                {
                    PlayerPrefs.SetInt("DamagePrice", 2000);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 1000);
                    PlayerPrefs.SetInt("damageLevel", 8);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 4;
                    assultRifleScript.damage = assultRifleScript.damage + 2;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }

                else if (PlayerPrefs.GetInt("TotalCash") > 1999 && PlayerPrefs.GetInt("damageLevel") == 8)
                {
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 2000);
                    PlayerPrefs.SetInt("damageLevel", 9);
                    GameObject.Find("ChaChing").audio.Play();
                    pistolScript.damage = pistolScript.damage + 5;
                    rifleScript.damage = rifleScript.damage + 4;
                    assultRifleScript.damage = assultRifleScript.damage + 2;
                    gatlingScript.damage = gatlingScript.damage + 2;
                    shotGunScript.damage = shotGunScript.damage + 1;
                }

            }

            // Health ladder: the four steps cost 200, 250, 300 and 400. Each rung first fills
            // hitPoints to the old maximum, then raises both the maximum and the current value by
            // 25, so the player ends at full health on the new cap. Example: 40 of 100 becomes
            // 100, then 125 of 125.
            if (GUI.Button(new Rect(320.0f, 85.0f, 70f, 70f), string.Empty))
            {

                if (PlayerPrefs.GetInt("TotalCash") > 199 && PlayerPrefs.GetInt("healthLevel") == 0)
                {
                    PlayerPrefs.SetInt("HealthPrice", 250);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 200);
                    PlayerPrefs.SetInt("healthLevel", 1);
                    GameObject.Find("ChaChing").audio.Play();
                    playerScript.hitPoints = playerScript.maxHitPoints;
                    playerScript.maxHitPoints = playerScript.maxHitPoints + 25;
                    playerScript.hitPoints = playerScript.hitPoints + 25;

                }
                else if (PlayerPrefs.GetInt("TotalCash") > 249 && PlayerPrefs.GetInt("healthLevel") == 1)
                {
                    PlayerPrefs.SetInt("HealthPrice", 300);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 250);
                    PlayerPrefs.SetInt("healthLevel", 2);
                    GameObject.Find("ChaChing").audio.Play();
                    playerScript.hitPoints = playerScript.maxHitPoints;
                    playerScript.maxHitPoints = playerScript.maxHitPoints + 25;
                    playerScript.hitPoints = playerScript.hitPoints + 25;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 299 && PlayerPrefs.GetInt("healthLevel") == 2)
                {
                    PlayerPrefs.SetInt("HealthPrice", 400);
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
                    PlayerPrefs.SetInt("healthLevel", 3);
                    GameObject.Find("ChaChing").audio.Play();
                    playerScript.hitPoints = playerScript.maxHitPoints;
                    playerScript.maxHitPoints = playerScript.maxHitPoints + 25;
                    playerScript.hitPoints = playerScript.hitPoints + 25;
                }
                else if (PlayerPrefs.GetInt("TotalCash") > 399 && PlayerPrefs.GetInt("healthLevel") == 3)
                {
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
                    PlayerPrefs.SetInt("healthLevel", 4);
                    GameObject.Find("ChaChing").audio.Play();
                    playerScript.hitPoints = playerScript.maxHitPoints;
                    playerScript.maxHitPoints = playerScript.maxHitPoints + 25;
                    playerScript.hitPoints = playerScript.hitPoints + 25;
                }

            }
        }

        // Equipment tab, ammo column: a 224x358 scroll view over 950 pixels of content, with one
        // 155-pixel row per weapon in weaponToSelect order. A refill works only for the weapon
        // currently held, so pressing another weapon's icon does nothing.
        if (this.InEquipmentMenu == flag9)
        {

            GUI.Label(new Rect(690.0f, 455.0f, 400f, 380f), PlayerPrefs.GetInt("UnlockPoints") + string.Empty);
            GUI.Label(new Rect(20.0f, 455.0f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
            GUI.Label(new Rect(580.0f, 455.0f, 400f, 380f), "CREDITS");

            GUI.Label(new Rect(80.0f, 50.0f, 700f, 400f), "AMMUNITION");
            GUI.Label(new Rect(470.0f, 50.0f, 700f, 400f), "GEAR");


            // Drawn before the scroll view and slightly larger than it (230x365 against 224x358),
            // so the frame shows as a border around the list.
            GUI.DrawTexture(new Rect(35.0f, 80.0f, 230f, 365f), framesmall);


            // BeginScrollView returns the updated offset, which is stored so the list keeps its
            // position. Each Begin must be matched by the EndScrollView at the end of this block
            // within the same pass.
            this.scrollPosition = GUI.BeginScrollView(new Rect(35.0f, 84.0f, 224.0f, 358.0f), this.scrollPosition, new Rect(0.0f, 15.0f, 100.0f, 950.0f));
          

            GUI.Label(new Rect(30f, 35f, 700f, 400f), "HAND CANNON");
            GUI.Label(new Rect(30f, 190f, 700f, 400f), "LIGHT RIFLE");
            GUI.Label(new Rect(30f, 345f, 700f, 400f), "ASSAULT RIFLE");
            GUI.Label(new Rect(30f, 500f, 700f, 400f), "THE ABOLISHER");
            GUI.Label(new Rect(30f, 655f, 700f, 400f), "PULSER");
            GUI.Label(new Rect(30f, 810f, 700f, 400f), "WAVE BLASTER");


            GUI.Label(new Rect(30f, 160f, 700f, 400f), "25$");

            GUI.Label(new Rect(30f, 470f, 700f, 400f), "40$");
            GUI.Label(new Rect(30f, 315f, 700f, 400f), "40$");
            GUI.Label(new Rect(30f, 625f, 700f, 400f), "50$");

            GUI.Label(new Rect(30f, 780f, 700f, 400f), "40$");
            GUI.Label(new Rect(30f, 935f, 700f, 400f), "50$");


            GUI.DrawTexture(new Rect(25.0f, 55.0f, 100f, 100f), ammo1Texture);
            if (GUI.Button(new Rect(25.0f, 55.0f, 100f, 100f), string.Empty))
            {
                // Saves the current magazines in pistolAmmoCount, then adds 48. Example: 12
                // magazines are recorded as 12, then become 60.
                if (weaponScript.weaponToSelect == 0)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    this.pistolAmmoCount = pistolScript.magazines;
                    pistolScript.magazines = pistolScript.magazines + 48;
                }

            }

            // The other rows follow the same rule with their own index and amount: rifle 36,
            // assault rifle 93, gatling 45, shotgun 32 and wave rifle 20. The assault rifle row
            // adds its amount without recording the earlier count.
            GUI.DrawTexture(new Rect(25.0f, 210.0f, 100f, 100f), ammo2Texture);
            if (GUI.Button(new Rect(25.0f, 210.0f, 100f, 100f), string.Empty))
            {
                if (weaponScript.weaponToSelect == 1)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    this.rifleAmmoCount = rifleScript.magazines;
                    rifleScript.magazines = rifleScript.magazines + 36;
                }

            }

            GUI.DrawTexture(new Rect(25.0f, 365.0f, 100f, 100f), ammo3Texture);
            if (GUI.Button(new Rect(25.0f, 365.0f, 100f, 100f), string.Empty))
            {
                if (weaponScript.weaponToSelect == 2)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    assultRifleScript.magazines = assultRifleScript.magazines + 93;
                }

            }

            GUI.DrawTexture(new Rect(25.0f, 520.0f, 100f, 100f), ammo4Texture);
            if (GUI.Button(new Rect(25.0f, 520.0f, 100f, 100f), string.Empty))
            {
                if (weaponScript.weaponToSelect == 3)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    this.gatlingAmmoCount = gatlingScript.magazines;
                    gatlingScript.magazines = gatlingScript.magazines + 45;
                }

            }

            GUI.DrawTexture(new Rect(25.0f, 675.0f, 100f, 100f), ammo5Texture);
            if (GUI.Button(new Rect(25.0f, 675.0f, 100f, 100f), string.Empty))
            {
                if (weaponScript.weaponToSelect == 4)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    this.shotGunAmmoCount = shotGunScript.magazines;
                    shotGunScript.magazines = shotGunScript.magazines + 32;
                }

            }

            GUI.DrawTexture(new Rect(25.0f, 830.0f, 100f, 100f), ammo6Texture);
            if (GUI.Button(new Rect(25.0f, 830.0f, 100f, 100f), string.Empty))
            {
                if (weaponScript.weaponToSelect == 5)
                {
                    GameObject.Find("ChaChing").audio.Play();
                    this.waveRifleAmmoCount = waveRifleScipt.magazines;
                    waveRifleScipt.magazines = waveRifleScipt.magazines + 20;
                }
                

            }
            GUI.EndScrollView();
        }
        // Gear panel: a second scroll view, 678 wide, starting at the same origin as the ammo
        // list. Its items sit at x 280 and beyond, so they appear to the right of the ammo column.
        // The content is 700 tall and holds two rows of grenades and one row of traps.
        if (this.InEquipmentSubMenu == flag9)
        {

            GUI.DrawTexture(new Rect(285f, 80f, 430f, 365f), frame);
            this.scrollPosition2 = GUI.BeginScrollView(new Rect(35.0f, 84.0f, 678.0f, 360.0f), this.scrollPosition2, new Rect(0.0f, 15.0f, 100.0f, 700.0f));
            GUI.Label(new Rect(280f, 160f, 75f, 50f), "50$");
            GUI.Label(new Rect(283f, 35f, 100f, 50f), "GRENADE");
            GUI.Label(new Rect(480f, 160f, 700f, 400f), "75$");
            GUI.Label(new Rect(465f, 35f, 150f, 50f), "GRENADE +2");
            GUI.Label(new Rect(280f, 315f, 700f, 400f), "200$");
            GUI.Label(new Rect(283f, 190f, 175f, 50f), "PULSE GRENADE");
            GUI.Label(new Rect(480f, 315f, 700f, 400f), "150$");
            GUI.Label(new Rect(483f, 190f, 175f, 50f), "TIME GRENADE");
            GUI.Label(new Rect(280f, 510f, 700f, 400f), "50$");
            GUI.Label(new Rect(273f, 385f, 175f, 50f), "FIRE TRAP");
            GUI.Label(new Rect(480f, 510f, 700f, 400f), "65$");
            GUI.Label(new Rect(427f, 385f, 175f, 50f), "ELECTRIC TRAP");



            // The grenade buttons only raise PlayerPrefs counts: Grenades by 1, GrenadesPulse by
            // 1, GrenadesTime by 1, and Grenades by 2 for the pair.
            GUI.DrawTexture(new Rect(280f, 55f, 100f, 100f), this.grenade1Texture);
            if (GUI.Button(new Rect(280f, 55f, 100f, 100f), string.Empty))
            {
                PlayerPrefs.SetInt("Grenades", PlayerPrefs.GetInt("Grenades") + 1);
                GameObject.Find("ChaChing").audio.Play();
            }
            GUI.DrawTexture(new Rect(280f, 210f, 100f, 100f), this.grenade2Texture);
            if (GUI.Button(new Rect(280f, 210f, 100f, 100f), string.Empty))
            {
                PlayerPrefs.SetInt("GrenadesPulse", PlayerPrefs.GetInt("GrenadesPulse") + 1);
                GameObject.Find("ChaChing").audio.Play();
            }
            GUI.DrawTexture(new Rect(480f, 210f, 100f, 100f), this.grenade4Texture);
            if (GUI.Button(new Rect(480f, 210f, 100f, 100f), string.Empty))
            {
                PlayerPrefs.SetInt("GrenadesTime", PlayerPrefs.GetInt("GrenadesTime") + 1);
                GameObject.Find("ChaChing").audio.Play();
            }
            GUI.DrawTexture(new Rect(480f, 55f, 100f, 100f), this.grenade3Texture);
            if (GUI.Button(new Rect(480f, 55f, 100f, 100f), string.Empty))
            {
                PlayerPrefs.SetInt("Grenades", PlayerPrefs.GetInt("Grenades") + 2);
                GameObject.Find("ChaChing").audio.Play();
            }
            GUI.DrawTexture(new Rect(280f, 405f, 100f, 100f), this.trap1Texture);
            // The lock overlay and the purchase test below use the same threshold of 5
            // UnlockPoints, so the icon shows as locked exactly when a press would be refused for
            // lack of points.
            if (PlayerPrefs.GetInt("UnlockPoints") < 5)
            {
                GUI.DrawTexture(new Rect(290f, 415f, 80f, 80f), this.lockTexture);
            }
            if (GUI.Button(new Rect(280f, 405f, 100f, 100f), string.Empty))
            {


                // Both conditions must hold: at least 5 UnlockPoints and at least 50 cash.
                // Example: 5 points and 60 cash leave 10 cash and raise MineTwo by one, while 4
                // points refuse the press with no sound.
                if (PlayerPrefs.GetInt("UnlockPoints") >= 5 && PlayerPrefs.GetInt("TotalCash") > 49)
                {
                    PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 50);
                    PlayerPrefs.SetInt("MineTwo", PlayerPrefs.GetInt("MineTwo") + 1);
                    GameObject.Find("ChaChing").audio.Play();

                }
            }
            GUI.DrawTexture(new Rect(460f, 405f, 100f, 100f), this.trap2Texture);
            // The electric trap has no lock and raises MineOne by one per press.
            if (GUI.Button(new Rect(460f, 405f, 100f, 100f), string.Empty))
            {
                PlayerPrefs.SetInt("MineOne", PlayerPrefs.GetInt("MineOne") + 1);
                GameObject.Find("ChaChing").audio.Play();

            }


            // A row of underscores drawn as a divider between the grenades and the TRAPS heading.
            GUI.Label(new Rect(270f, 327f, 400f, 100f), "___________________________");
            GUI.Label(new Rect(430f, 355f, 700f, 400f), "TRAPS");

            GUI.EndScrollView();

        }
        // Weapons tab: a store of seven weapons in 160-pixel rows inside a 650x368 view. Each row
        // gets a name, a price or PURCHASED, three fixed stat bars and a select button. A press
        // sends a switch message to objects tagged WeaponManager, and the paid slots record
        // ownership in didUserBuyAlready.
        if (this.InWeaponsMenu == flag9)
        {
            GUI.Label(new Rect(690.0f, 455.0f, 400f, 380f), PlayerPrefs.GetInt("UnlockPoints") + string.Empty);
            GUI.Label(new Rect(20.0f, 455.0f, 400f, 380f), "MOVE AWAY TO CLOSE WINDOW");
            GUI.Label(new Rect(580.0f, 455.0f, 400f, 380f), "CREDITS");
            
            GUI.DrawTexture(new Rect(35.0f, 65.0f, 680f, 375f), frame);
            
			// Stored back into scrollPosition3 so the store keeps its scroll position across
			// passes. The matching EndScrollView closes this view at the end of the block.
			this.scrollPosition3 = GUI.BeginScrollView(new Rect(35.0f, 70.0f, 650.0f, 368.0f), this.scrollPosition3, new Rect(0.0f, 15.0f, 100.0f, 995.0f));

            GUI.Label(new Rect(30f, 20f, 700f, 400f), "WEAPONS STORE");


        
            GUI.Label(new Rect(30f, 55f, 700f, 400f), "HAND CANNON");
            GUI.Label(new Rect(30f, 215f, 700f, 400f), "LIGHT RIFLE");
            GUI.Label(new Rect(30f, 375f, 700f, 400f), "ASSULT RIFLE");
            GUI.Label(new Rect(30f, 535f, 700f, 400f), "THE ABOLISHER");
            GUI.Label(new Rect(30f, 695f, 700f, 400f), "PULSER");
            GUI.Label(new Rect(30f, 855f, 700f, 400f), "WAVE BLASTER");
            GUI.Label(new Rect(30f, 1015f, 700f, 400f), "SASHA");


            // The hand cannon is always listed at 0$. For each of the other six slots, the price
            // gives way to PURCHASED once the matching ownership flag is set.
            GUI.Label(new Rect(30f, 180f, 700f, 400f), "0$");

            if(didUserBuyAlready1 == false)
            GUI.Label(new Rect(30f, 340f, 700f, 400f), "200$");
            else
            GUI.Label(new Rect(30f, 340f, 700f, 400f), "PURCHASED");


            if(didUserBuyAlready2 == false)
            GUI.Label(new Rect(30f, 500f, 700f, 400f), "300$");
            else
            GUI.Label(new Rect(30f, 500f, 700f, 400f), "PURCHASED");


            if(didUserBuyAlready3 == false)
            GUI.Label(new Rect(30f, 660f, 700f, 400f), "400$");
            else
            GUI.Label(new Rect(30f, 660f, 700f, 400f), "PURCHASED");


            if(didUserBuyAlready4 == false)
            GUI.Label(new Rect(30f, 820f, 820f, 400f), "300$");
            else
            GUI.Label(new Rect(30f, 820f, 820f, 400f), "PURCHASED");


            if(didUserBuyAlready5 == false)
            GUI.Label(new Rect(30f, 980f, 700f, 400f), "400$");
            else
            GUI.Label(new Rect(30f, 980f, 700f, 400f), "PURCHASED");


            if(didUserBuyAlready6 == false)
            GUI.Label(new Rect(30f, 1140f, 700f, 400f), "400$");
            else
            GUI.Label(new Rect(30f, 1140f, 700f, 400f), "PURCHASED");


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
            //INDACATORS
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


            // Light rifle bars: 5, 7 and 4 lit.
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


            // Assault rifle bars: 3, 6 and 6 lit.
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

            // The Abolisher bars: 7, 6 and 3 lit.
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

            // Pulser bars: 8, 3 and 4 lit.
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


            // Wave Blaster bars: 7, 5 and 3 lit.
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


            // Last slot bars: 8, 8 and 4 lit.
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


            // Hand cannon slot: TotalCash > -1 holds for any non-negative balance, and nothing is
            // charged. While the slot is not selected, a press marks slot 1 as selected, sends
            // WeaponToSelectZero with argument 1 to every object tagged WeaponManager and plays
            // the sound.
            GUI.DrawTexture(new Rect(25f, 75f, 200f, 100f), weapon1Texture);
            if (GUI.Button(new Rect(25f, 75f, 200f, 100f), string.Empty))
            {
                if (PlayerPrefs.GetInt("TotalCash") > -1 && (weapon1Selected == false))
                {
                    weapon1Selected = true;
                    weapon2Selected = false;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = false;
                    weapon7Selected = false;
                    // FindGameObjectsWithTag returns an empty array when nothing carries the tag,
                    // so the loop then sends nothing.
                    GameObject[] weaponmanager = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int j = 0;
                    while (j < weaponmanager.Length)
                    {
                        // SendMessage calls the named method on every component of that object
                        // that defines it. With the default options, Unity logs an error when no
                        // component does.
                        weaponmanager[j].SendMessage("WeaponToSelectZero", 1);
                        j++;
                    }
                    GameObject.Find("ChaChing").audio.Play();
                }
            }


            GUI.DrawTexture(new Rect(25.0f, 235.0f, 200f, 100f), weapon2Texture);
            // Light rifle slot: the first press, made while the slot is neither owned nor
            // selected, switches every tagged manager with WeaponToSelectOne and marks the slot as
            // owned. Once owned, each press switches again, sending the message to the first
            // object the tag search returns.
            if (GUI.Button(new Rect(25.0f, 235.0f, 200f, 100f), string.Empty))
            {
                if ((didUserBuyAlready1 == false) && (weapon2Selected == false))
                {
                    weapon1Selected = false;
                    weapon2Selected = true;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = false;
                    weapon7Selected = false;
                    GameObject[] weaponmanager2 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;
                    while (i < weaponmanager2.Length)
                    {
                        weaponmanager2[i].SendMessage("WeaponToSelectOne", 1);
                        i++;
                    }
                    GameObject.Find("ChaChing").audio.Play();
                    didUserBuyAlready1 = true;
                }
                else if ((didUserBuyAlready1 == true))
                {
                    weapon1Selected = false;
                    weapon2Selected = true;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = false;
                    weapon7Selected = false;
                    GameObject[] weaponmanager3 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;
                    weaponmanager3[i].SendMessage("WeaponToSelectOne", 1);
                    GameObject.Find("ChaChing").audio.Play();
                }
            }


            GUI.DrawTexture(new Rect(25.0f, 395.0f, 200f, 100f), weapon3Texture);
            // Assault rifle slot: acts only while the slot is not selected. The first press sets
            // didUserBuyAlready2. Later presses switch by messaging the first tagged object.
            if (GUI.Button(new Rect(25.0f, 395.0f, 200f, 100f), string.Empty))
            {
                if ((weapon3Selected == false))
                {
                    if ((didUserBuyAlready2 == false))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = true;
                        weapon4Selected = false;
                        weapon5Selected = false;
                        weapon6Selected = false;
                        weapon7Selected = false;
                        GameObject[] weaponmanager4 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        while (i < weaponmanager4.Length)
                        {
                            weaponmanager4[i].SendMessage("WeaponToSelectTwo", 1);
                            i++;
                        }
                        GameObject.Find("ChaChing").audio.Play();
                        didUserBuyAlready2 = true;
                    }
                    else if ((didUserBuyAlready2 == true))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = true;
                        weapon4Selected = false;
                        weapon5Selected = false;
                        weapon6Selected = false;
                        weapon7Selected = false;
                        GameObject[] weaponmanager5 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        weaponmanager5[i].SendMessage("WeaponToSelectTwo", 1);
                        GameObject.Find("ChaChing").audio.Play();
                    }
                }
            }
            // A second, empty button over the same rect carries only tooltip text, and its return
            // value is ignored. While the mouse is over it, GUI.tooltip holds that text and the
            // unlock hint is drawn in the row's free space to the right.
            GUI.Button(new Rect(25f, 395f, 200f, 100f), new GUIContent(string.Empty, "AssultRiflePopUp"));
            if (GUI.tooltip == "AssultRiflePopUp")
            {
                GUI.Label(new Rect(240f, 500f, 700f, 400f), "Unlock at 3 Credits");
            }


            GUI.DrawTexture(new Rect(25.0f, 555.0f, 200f, 100f), weapon4Texture);
            // The Abolisher slot acts only while it is not selected. The first press deducts 400
            // from TotalCash and sets didUserBuyAlready3, and later presses switch without
            // charging. Example: 900 cash becomes 500 on the first press and stays 500 on later
            // presses.
            if (GUI.Button(new Rect(25.0f, 555.0f, 200f, 100f), string.Empty))
            {
                if ((weapon4Selected == false))
                {
                    if ((didUserBuyAlready3 == false))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = false;
                        weapon4Selected = true;
                        weapon5Selected = false;
                        weapon6Selected = false;
                        weapon7Selected = false;
                        GameObject[] weaponmanager6 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        while (i < weaponmanager6.Length)
                        {
                            weaponmanager6[i].SendMessage("WeaponToSelectThree", 1);
                            i++;
                        }
                        GameObject.Find("ChaChing").audio.Play();
                        if (!didUserBuyAlready3)
                        {
                            PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
                        }
                        didUserBuyAlready3 = true;
                    }
                    else if ((didUserBuyAlready3 == true))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = false;
                        weapon4Selected = true;
                        weapon5Selected = false;
                        weapon6Selected = false;
                        weapon7Selected = false;
                        GameObject[] weaponmanager7 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        weaponmanager7[i].SendMessage("WeaponToSelectThree", 1);
                        GameObject.Find("ChaChing").audio.Play();
                    }
                }
            }
            GUI.Button(new Rect(25f, 555f, 200f, 100f), new GUIContent(string.Empty, "TheAbolisherPopUp"));
            if (GUI.tooltip == "TheAbolisherPopUp")
            {
                GUI.Label(new Rect(240f, 660f, 700f, 400f), "Unlock at 4 Credits");
            }


            GUI.DrawTexture(new Rect(25.0f, 715.0f, 200f, 100f), weapon5Texture);
            // Pulser slot: same structure, with a 300 charge on the first selection, tracked by
            // didUserBuyAlready4.
            if (GUI.Button(new Rect(25.0f, 715.0f, 200f, 100f), string.Empty))
            {
                if ((weapon5Selected == false))
                {
                    if ((didUserBuyAlready4 == false))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = false;
                        weapon4Selected = false;
                        weapon5Selected = true;
                        weapon6Selected = false;
                        weapon7Selected = false;
                        GameObject[] weaponmanager8 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        while (i < weaponmanager8.Length)
                        {
                            weaponmanager8[i].SendMessage("WeaponToSelectFour", 1);
                            i++;
                        }
                        GameObject.Find("ChaChing").audio.Play();
                        if (!didUserBuyAlready4)
                        {
                            PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 300);
                        }
                        didUserBuyAlready4 = true;
                    }
                    else if ((didUserBuyAlready4 == true))
                    {
                        weapon1Selected = false;
                        weapon2Selected = false;
                        weapon3Selected = false;
                        weapon4Selected = false;
                        weapon5Selected = true;
                        weapon6Selected = false;
                        GameObject[] weaponmanager9 = GameObject.FindGameObjectsWithTag("WeaponManager");
                        int i = 0;
                        weaponmanager9[i].SendMessage("WeaponToSelectFour", 1);
                        GameObject.Find("ChaChing").audio.Play();
                    }
                }
            }
            GUI.Button(new Rect(25f, 715f, 200f, 100f), new GUIContent(string.Empty, "PulserPopUp"));
            if (GUI.tooltip == "PulserPopUp")
            {
                GUI.Label(new Rect(240f, 820f, 700f, 400f), "Unlock at 5 Credits");
            }


            GUI.DrawTexture(new Rect(25f, 875f, 200f, 100f), weapon6Texture);
            // Wave Blaster slot: the outer test checks only the selection flag, so the inner check
            // on didUserBuyAlready5 is what limits the 500 charge to the first press. When the
            // slot is already selected and owned, the else branch sends the switch again to the
            // first tagged object.
            if (GUI.Button(new Rect(25f, 875f, 200f, 100f), string.Empty))
            {

                if ((weapon6Selected == false))
                {

                    weapon1Selected = false;
                    weapon2Selected = false;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = true;
                    weapon7Selected = false;
                    GameObject[] weaponmanager13 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;
                    while (i < weaponmanager13.Length)
                    {
                        weaponmanager13[i].SendMessage("WeaponToSelectFive", 1);
                        i++;
                    }
                    GameObject.Find("ChaChing").audio.Play();
                    if (!didUserBuyAlready5)
                    {
                        PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 500);
                    }
                    didUserBuyAlready5 = true;
                }
                else if ((didUserBuyAlready5 == true))
                {

                    weapon1Selected = false;
                    weapon2Selected = false;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = true;
                    weapon7Selected = false;
                    GameObject[] weaponmanager13 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;

                    weaponmanager13[i].SendMessage("WeaponToSelectFive", 1);

                    GameObject.Find("ChaChing").audio.Play();

                }

            }
            GUI.Button(new Rect(25f, 875f, 200f, 100f), new GUIContent(string.Empty, "WaveBlasterPopUp"));
            if (GUI.tooltip == "WaveBlasterPopUp")
            {
                GUI.Label(new Rect(240f, 980f, 700f, 400f), "Unlock at 6 Credits");
            }


            GUI.DrawTexture(new Rect(25f, 1035f, 200f, 100f), weapon7Texture);
            // Last slot: same structure as the Wave Blaster slot, with a 400 charge on the first
            // selection, tracked by didUserBuyAlready6.
            if (GUI.Button(new Rect(25f, 1035f, 200f, 100f), string.Empty))
            {

                if ((weapon7Selected == false))
                {

                    weapon1Selected = false;
                    weapon2Selected = false;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = false;
                    weapon7Selected = true;


                    GameObject[] weaponmanager13 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;
                    while (i < weaponmanager13.Length)
                    {
                        weaponmanager13[i].SendMessage("WeaponToSelectSix", 1);
                        i++;
                    }
                    GameObject.Find("ChaChing").audio.Play();
                    if (!didUserBuyAlready6)
                    {
                        PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") - 400);
                    }
                    didUserBuyAlready6 = true;
                }
                else if ((didUserBuyAlready6 == true))
                {

                    weapon1Selected = false;
                    weapon2Selected = false;
                    weapon3Selected = false;
                    weapon4Selected = false;
                    weapon5Selected = false;
                    weapon6Selected = false;
                    weapon7Selected = true;


                    GameObject[] weaponmanager13 = GameObject.FindGameObjectsWithTag("WeaponManager");
                    int i = 0;

                    weaponmanager13[i].SendMessage("WeaponToSelectSix", 1);

                    GameObject.Find("ChaChing").audio.Play();

                }

            }
            GUI.Button(new Rect(25f, 1035f, 200f, 100f), new GUIContent(string.Empty, "SwordPopUp"));
            if (GUI.tooltip == "SwordPopUp")
            {
                GUI.Label(new Rect(240f, 1140f, 700f, 400f), "Unlock at 7 Credits");
            }


            // Closes the Weapons scroll view opened near the top of this block. Begin and End have
            // to pair within the same pass.
            GUI.EndScrollView();
        }
    }
}
