/*
 * Runs a pause menu drawn with Unity's immediate-mode GUI. Update toggles the shared paused flag
 * on Escape and calls DisableAll or EnableAll, which freeze or restore time, mouse look, the
 * cursor and audio. OnGUI runs on every GUI event and, while paused, draws the panel chosen by the
 * In...Menu flags: the top level, the options tabs, the controls list or the challenge list. The
 * buttons in OnGUI only flip those flags, so the next pass draws the new panel. The challenge
 * panel reads progress counters from PlayerPrefs and, for the three mission keys, grants credits
 * when it is drawn.
 */
using UnityEngine;

[System.Serializable]
public class PauseGameMainMenu : MonoBehaviour {
	
	private bool paused = false; // bool to check if paused

	public GUISkin MenuGUI_Skin;
	
	// buttons
	public Texture2D Resume_Button;
	public Texture2D SaveAndQuit_Button;
	public Texture2D Back_Button;
	public Texture2D Options_Button;
	public Texture2D Outline;
	public Texture2D OutlineChallenge;
	
	/// <summary>
	/// Top-level panel flags; Graphics, Sound, Gameplay and Statistics below are tabs inside
	/// Options, and every tab button sets exactly one of them true.
	/// </summary>
	private bool InOptionsMenu;
	private bool InChallengeMenu;
	private bool InControlsMenu;
	private bool InGraphicsMenu;
	private bool InSoundMenu;
	private bool InGameplayMenu;
	private bool InStatisticsMenu;
	private bool disabledAlready;
	
	public string messageText1 = "";
	/// <summary>
	/// GUI.BeginScrollView returns the new offset each pass, so it is kept in a field to let the
	/// challenge list stay scrolled between frames.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	public GUIStyle MenuGUI;
	public GUIStyle MenuGUIText;
	
	
// Use this for initialization
	public void Start () {
	
	}

// Update is called once per frame
	public void Update () {
		// if we press esc
	if(Input.GetKeyDown("escape")){
			// if paused
		if(paused) {
			// Unpausing clears every panel flag, so the next pause always opens on the top-level
			// buttons, not on the panel that was left open.
			paused = false;
			InOptionsMenu = false;
			InChallengeMenu = false;
			InControlsMenu = false;
			InGraphicsMenu = false;
			InSoundMenu = false;
			InGameplayMenu = false;
			InStatisticsMenu = false;
			EnableAll();
			disabledAlready = false;
			// if not paused
			} else if(!InOptionsMenu && !InChallengeMenu) {
			// When not paused, the options and challenge flags are already false on every path
			// shown, so Escape always pauses from gameplay.
			paused = true;
			DisableAll();
			disabledAlready = true;
			}
		}
	}
	
	/// <summary>
	/// Expects objects tagged WeaponCamera, MainCamera and Player, each with a component named
	/// MouseLook; if a tag or component is missing, the cast chain throws before the cursor and
	/// audio steps run.
	/// </summary>
	public void DisableAll () {
		// A time scale of zero stops time-scaled movement and physics, while Update and OnGUI keep
		// running so the menu stays usable.
		Time.timeScale=0;
			((Behaviour)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).enabled = false; // turn off weaponCam mouselook
			((Behaviour)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).enabled = false; // turn off camera mouselook
			((Behaviour)GameObject.FindWithTag("Player").GetComponent("MouseLook")).enabled = false; // turn off player mouselook
			Screen.lockCursor = false; // Unlock the mouse
			Screen.showCursor = true; // Show the mouse
			// Pausing the listener silences audio sources while the menu is open, and EnableAll
			// resumes them.
			AudioListener.pause = true;
	}
	
	/// <summary>
	/// Undoes DisableAll step by step. A time scale of 1 means normal speed, so any other speed set
	/// before pausing is not restored.
	/// </summary>
	public void EnableAll() {
		Time.timeScale=1;
			((Behaviour)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).enabled = true; // turn on weaponCam mouselook
			((Behaviour)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).enabled = true; // turn on camera mouselook
			((Behaviour)GameObject.FindWithTag("Player").GetComponent("MouseLook")).enabled = true; // turn on player mouselook
			Screen.lockCursor = true; // Lock the mouse
			Screen.showCursor = false; // Hide the mouse
			AudioListener.pause = false;
	}
	
	    /// <summary>
	    /// Unity can call this several times per frame, once for each layout, repaint and input
	    /// event, so a button returns true only on the event that clicked it.
	    /// </summary>
	    public void OnGUI () { // unity OnGUI function
		if(paused){ // if paused, show menu
			GUI.skin = MenuGUI_Skin;
			// Unlocked again on every pass, so the cursor stays free while the menu is up even if
			// something else locks it.
			Screen.lockCursor = false;
			GUI.Box(new Rect(0,0,Screen.width-0,Screen.height-0), "GAME PAUSED");
			
			// if we are in NO menus in pause menu
			if(!InOptionsMenu && !InChallengeMenu && !InControlsMenu && !InGraphicsMenu && !InSoundMenu && !InGameplayMenu && !InStatisticsMenu) {
			
		// A 250-wide button at width/2 - 125 is centred: on a 1280-wide screen it spans 515 to
		// 765, around 640. The offsets -110, -50 and +10 stack the 57-high buttons 60 pixels
		// apart.
		if(GUI.Button(new Rect(Screen.width/2 - 125, Screen.height/2 - 110, 250, 57),"Resume")){
			
			// Repeats EnableAll's steps inline. The panel flags need no reset here because this
			// button is only drawn while all of them are false.
			paused = false;
			Time.timeScale=1;
			((Behaviour)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).enabled = true; // turn on weaponCam mouselook
			((Behaviour)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).enabled = true; // turn on camera mouselook
			((Behaviour)GameObject.FindWithTag("Player").GetComponent("MouseLook")).enabled = true; // turn on player mouselook
			Screen.lockCursor = true; // Lock the mouse
			Screen.showCursor = false; // Hide the mouse
			AudioListener.pause = false;
			}
			// Opening Options selects the Graphics tab, so one tab panel is always shown under the
			// tab row.
			if(GUI.Button(new Rect(Screen.width/2 - 125, Screen.height/2 - 50, 250, 57),"Options")){
			// If we hit the Options button, set all bool values to the pause screen correct setting
			// and go into options menu
			InOptionsMenu = true; 
			InGraphicsMenu = true;
			InSoundMenu = false;
			InGameplayMenu = false;
			InStatisticsMenu = false;
			}
			if(GUI.Button(new Rect(Screen.width/2 - 125, Screen.height/2 + 10, 250, 57),"Challenges")){
				InChallengeMenu = true;
			}
			} // end NO menus
			
			// The tab panels further down test only their own flags, not this one; they stay
			// hidden outside Options because Return, Controls and Escape all clear the tab flags.
			if(InOptionsMenu) {
			GUI.DrawTexture( new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500), Outline);
			// Return clears the options flag and every tab flag, which brings the top-level
			// buttons back on the next pass.
			if(GUI.Button (new Rect(Screen.width/2 - 335, Screen.height/2 - 247, 110, 35), "Return")) {
				InOptionsMenu = false; // return
					InGraphicsMenu = false;
				InSoundMenu = false;
				InGameplayMenu = false;
				InStatisticsMenu = false;
			}
			// Controls replaces the options panel instead of stacking on it; its Return button
			// puts the options panel back on the graphics tab.
			if(GUI.Button (new Rect(Screen.width/2 - 335,Screen.height/2 + 190, 130, 45), "Controls")) {
			InOptionsMenu = false;
			InControlsMenu = true;
			InGraphicsMenu = false;
			InSoundMenu = false;
			InGameplayMenu = false;
			InStatisticsMenu = false;
			}
			
			// graphics button
			if(GUI.Button (new Rect(Screen.width/2 - 195, Screen.height/2 - 247,130, 45),"GRAPHICS")){
				// Tab row, measured from centre: Graphics -195 to -65, Sound -60 to 40, Gameplay
				// 45 to 175, Statistics 180 to 340, all inside the 700-wide outline that starts at
				// -350.
				InGraphicsMenu = true;
				InSoundMenu = false;
				InGameplayMenu = false;
				InStatisticsMenu = false;
			}	
			// sound button
			if(GUI.Button (new Rect(Screen.width/2 - 60, Screen.height/2 - 247, 100, 45), "SOUND")){
				InGraphicsMenu = false;
				InSoundMenu = true;
				InGameplayMenu = false;
				InStatisticsMenu = false;
			}			
			// gameplay button
			if(GUI.Button (new Rect(Screen.width/2 + 45, Screen.height/2 - 247, 130, 45), "GAMEPLAY")){
				InGraphicsMenu = false;
				InSoundMenu = false;
				InGameplayMenu = true;
				InStatisticsMenu = false;
			}
			
			// statistics button
			if(GUI.Button (new Rect(Screen.width/2 + 180, Screen.height/2 - 247, 160, 45), "STATISTICS")){
				InGraphicsMenu = false;
				InSoundMenu = false;
				InGameplayMenu = false;
				InStatisticsMenu = true;
			}
			
			}
			
			if(InGraphicsMenu) {
			GUI.Label (new Rect(Screen.width/2 - 330, Screen.height/2 - 135, 350, 100), "OVERALL QUALITY");
			// The false argument leaves out the quality changes Unity treats as expensive. Note
			// that RAISE is drawn to the left of LOWER.
			if(GUI.Button (new Rect(Screen.width/2-70, Screen.height/2-155, 85,40), "LOWER")){
			QualitySettings.DecreaseLevel(false);
			}
			if(GUI.Button (new Rect(Screen.width/2-170, Screen.height/2-155, 85,40), "RAISE")){
			QualitySettings.IncreaseLevel(false);
			}
			}
			
			if(InSoundMenu) {
			// The slider returns the dragged value each pass and writes it straight into the
			// global listener volume, clamped to the range 0 to 1.
			GUILayout.BeginArea(new Rect(Screen.width/2 - 300, Screen.height/2 - 150, 600, 500));
			GUI.skin=MenuGUI_Skin;
			GUILayout.Label("MASTER VOLUME");
			AudioListener.volume = GUILayout.HorizontalSlider(AudioListener.volume, 0.0f, 1.0f);
			GUILayout.EndArea();
			}
		
			if(InGameplayMenu) {
			GUI.Label (new Rect(Screen.width/2 - 330, Screen.height/2 - 135, 350, 100), "DISPLAY MODE");
			// Only the full-screen flag changes; the resolution is left as it is.
			if(GUI.Button (new Rect(Screen.width/2-60, Screen.height/2-155, 150,40), "FULLSCREEN")){
			Screen.fullScreen = true;
			}
			if(GUI.Button (new Rect(Screen.width/2-195, Screen.height/2-155, 120,40), "WINDOWED")){
			Screen.fullScreen = false;
			}
			}
			
			if(InControlsMenu) {
			// Assigns into the label style of the skin set at the top of OnGUI, so MenuGUI stays
			// the label style for later labels drawn with that skin, in later passes too.
			GUI.skin.label = MenuGUI;
			GUI.DrawTexture( new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500), Outline);
			GUI.Label (new Rect(Screen.width/2 - 310, Screen.height/2 - 135, 350, 100), "Left Mouse Button to fire");
			GUI.Label (new Rect(Screen.width/2 - 310, Screen.height/2 - 105, 500, 100), "Right Mouse Button to Aim Down Sights");
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 - 75, 500, 100), "Space Bar to Jump"); 
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 - 45, 500, 100), "Ctrl to Crouch");
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 - 15, 500, 100), "V to Kick");
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 +15, 500, 100), "G to throw a Frag Grenade");
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 +45, 500, 100), "H to throw a Pulse Grenade");
			GUI.Label(new Rect(Screen.width/2 - 310, Screen.height/2 +75, 500, 100), "F to turn on/off FlashLight");
			// Leaving Controls reopens Options on the Graphics tab, the same state the Options
			// button produces.
			if(GUI.Button (new Rect(Screen.width/2 - 335,Screen.height/2 - 247, 130, 45), "Return")) {
			InControlsMenu = false;
			InOptionsMenu = true;
			InGraphicsMenu = true;
			}
			}
			
			if(InChallengeMenu) {
			
			// Get playerprefs and all, OBJECTIVE AND REWARD
			GUI.skin.label = MenuGUI;
			GUI.DrawTexture( new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500), Outline);
			GUI.Label (new Rect(Screen.width/2 -65, Screen.height/2 - 185, 300, 100), "Challenges");
			// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh profile shows CREDITS: 0.
			GUI.Label (new Rect(Screen.width/2 +115, Screen.height/2 - 225, 300, 100), "CREDITS: " + PlayerPrefs.GetInt("UnlockPoints"));
			
			
			if(GUI.Button (new Rect(Screen.width/2 - 335,Screen.height/2 - 247, 130, 35), "Return")) {InChallengeMenu = false;}
			// The area holds a 625x365 viewport over 355x805 content. The content is taller than
			// the viewport, so it scrolls only vertically, and 805 fits eight rows placed 100
			// pixels apart.
			GUILayout.BeginArea(new Rect(Screen.width/2 - 300, Screen.height/2 - 150, 630, 500));

			scrollPosition = GUI.BeginScrollView (new Rect (0,0, 625, 365), scrollPosition, new Rect (0, 0, 355, 805));
			
			// headshot
			GUI.skin.label = MenuGUIText;
			GUI.DrawTexture( new Rect(0,5, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 140, 400, 380), "Kill an enemy with a headshot");
			// Each counter is shown against the smallest tier target still above it. For example,
			// a HeadShot value of 37 fails the first range, matches 10 to 49 and draws 37/50. From
			// 1000 it shows MAX, and a negative value draws no count.
			if(PlayerPrefs.GetInt("HeadShot") > -1 && PlayerPrefs.GetInt("HeadShot") < 10){
			GUI.Label (new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot")) + "/10");
			}
			if(PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50){
			GUI.Label (new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot")) + "/50");
			}
			if(PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150){
			GUI.Label (new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot")) + "/150");
			}
			if(PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500){
			GUI.Label (new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot")) + "/500");
			}
			if(PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000){
			GUI.Label (new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot")) + "/1000");
			}
			if(PlayerPrefs.GetInt("HeadShot") > 999 ){GUI.Label (new Rect(300, 140, 400, 380), "MAX");}
			
			
			// total Kills
			GUI.DrawTexture( new Rect(0,105, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 40, 400, 380), "Kill an enemy");
			// Tiers for total kills are 50, 500, 1000, 2500 and 5000; MAX from 5000.
			if(PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50){
			GUI.Label (new Rect(300, 40, 400, 380), PlayerPrefs.GetInt("TotalKills") + "/50");
			}
			if(PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500){
			GUI.Label (new Rect(300, 40, 400, 380), PlayerPrefs.GetInt("TotalKills") + "/500");
			}
			if(PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000){
			GUI.Label (new Rect(300, 40, 400, 380), PlayerPrefs.GetInt("TotalKills") + "/1000");
			}
			if(PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500){
			GUI.Label (new Rect(300, 40, 400, 380), PlayerPrefs.GetInt("TotalKills") + "/2500");
			}
			if(PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000){
			GUI.Label (new Rect(300, 40, 400, 380), PlayerPrefs.GetInt("TotalKills") + "/5000");
			}
			if(PlayerPrefs.GetInt("TotalKills") > 4999){GUI.Label (new Rect(300, 40, 400, 380), "MAX");}
		
			
			// waves
			GUI.DrawTexture( new Rect(0,205, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 240, 400, 380), "Complete a wave");
			// Wave tiers are 5, 25, 75, 150 and 300; MAX from 300.
			if(PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5){
			GUI.Label (new Rect(300, 240, 400, 380), PlayerPrefs.GetInt("WaveCompleted") + "/5");
			}
			if(PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25){
			GUI.Label (new Rect(300, 240, 400, 380), PlayerPrefs.GetInt("WaveCompleted") + "/25");
			}
			if(PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75){
			GUI.Label (new Rect(300, 240, 400, 380), PlayerPrefs.GetInt("WaveCompleted") + "/75");
			}
			if(PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150){
			GUI.Label (new Rect(300, 240, 400, 380), PlayerPrefs.GetInt("WaveCompleted") + "/150");
			}
			if(PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300){
			GUI.Label (new Rect(300, 240, 400, 380), PlayerPrefs.GetInt("WaveCompleted") + "/300");
			}
			if(PlayerPrefs.GetInt("WaveCompleted") > 299){GUI.Label (new Rect(300, 240, 400, 380), "MAX");}
			
			
			// boss
			GUI.DrawTexture( new Rect(0,305, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 340, 400, 380), "Defeat a boss");
			// Boss tiers are 2, 5, 25, 50 and 100; MAX from 100.
			if(PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2){
			GUI.Label (new Rect(300, 340, 400, 380), PlayerPrefs.GetInt("BossKill") + "/2");
			}
			if(PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5){
			GUI.Label (new Rect(300, 340, 400, 380), PlayerPrefs.GetInt("BossKill") + "/5");
			}
			if(PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25){
			GUI.Label (new Rect(300, 340, 400, 380), PlayerPrefs.GetInt("BossKill") + "/25");
			}
			if(PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 50){
			GUI.Label (new Rect(300, 340, 400, 380), PlayerPrefs.GetInt("BossKill") + "/50");
			}
			if(PlayerPrefs.GetInt("BossKill") > 49 && PlayerPrefs.GetInt("BossKill") < 100){
			GUI.Label (new Rect(300, 340, 400, 380), PlayerPrefs.GetInt("BossKill") + "/100");
			}
			if(PlayerPrefs.GetInt("BossKill") > 99){GUI.Label (new Rect(300, 340, 400, 380), "MAX");}
			

			// crawler kill
			GUI.DrawTexture( new Rect(0,405, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 440, 400, 380), "Kill a Crawler");
			// The row is labelled as a crawler challenge but reads the BeastKill key. Tiers are
			// 10, 25, 50, 100, 500 and 1000.
			if(PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/10");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/25");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/50");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/100");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 500){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/500");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 499 && PlayerPrefs.GetInt("BeastKill") < 1000){
			GUI.Label (new Rect(300, 440, 400, 380), PlayerPrefs.GetInt("BeastKill") + "/1000");
			}
			if(PlayerPrefs.GetInt("BeastKill") > 999){GUI.Label (new Rect(300, 440, 400, 380), "MAX");}
			
			// /// COMPLETE SET
			GUI.DrawTexture( new Rect(0,505, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 540, 400, 380), "Complete a mission on Recruit");
			// A mission key counts as 0 (not done), 1 (done, credit not yet given) or 2 (done and
			// credited). At 0 the row shows 0/1, and any value above 0 shows MAX.
			if(PlayerPrefs.GetInt("RecruitSetCompleted") > -1 && PlayerPrefs.GetInt("RecruitSetCompleted") < 1){
			GUI.Label (new Rect(300, 540, 400, 380), PlayerPrefs.GetInt("RecruitSetCompleted") + "/1");
			}
			if(PlayerPrefs.GetInt("RecruitSetCompleted") > 0){
			GUI.Label (new Rect(300, 540, 400, 380), "MAX");
			}
			// A value of exactly 1 is moved to 2 before the credit is added, so the extra OnGUI
			// passes in the same frame find 2 and add nothing more. For example, key 1 with 3
			// credits becomes key 2 with 4 credits. The credit is only given while this panel is
			// being drawn.
			if(PlayerPrefs.GetInt("RecruitSetCompleted") == 1){
			PlayerPrefs.SetInt("RecruitSetCompleted", 2);
			PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
			}
			
			
			GUI.DrawTexture( new Rect(0,605, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 640, 400, 380), "Complete a mission on Hero");
			if(PlayerPrefs.GetInt("HeroSetCompleted") > -1 && PlayerPrefs.GetInt("HeroSetCompleted") < 1){
			GUI.Label (new Rect(300, 640, 400, 380), PlayerPrefs.GetInt("HeroSetCompleted") + "/1");
			}
			if(PlayerPrefs.GetInt("HeroSetCompleted") > 0){
			GUI.Label (new Rect(300, 640, 400, 380), "MAX");
			}
			// Same one-time credit as for Recruit, using the Hero key.
			if(PlayerPrefs.GetInt("HeroSetCompleted")==1){
			PlayerPrefs.SetInt("HeroSetCompleted", 2);
			PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
			}
			
			
			GUI.DrawTexture( new Rect(0,705, 400, 80), OutlineChallenge);
			GUI.Label (new Rect(10, 740, 400, 380), "Complete a mission on Elite");
			if(PlayerPrefs.GetInt("EliteSetCompleted") > -1 && PlayerPrefs.GetInt("EliteSetCompleted") < 1){
			GUI.Label (new Rect(300, 740, 400, 380), PlayerPrefs.GetInt("EliteSetCompleted") + "/1");
			}
			if(PlayerPrefs.GetInt("EliteSetCompleted") > 0){
			GUI.Label (new Rect(300, 740, 400, 380), "MAX");
			}
			// Same one-time credit as for Recruit, using the Elite key.
			if(PlayerPrefs.GetInt("EliteSetCompleted")==1){
			PlayerPrefs.SetInt("EliteSetCompleted", 2);
			PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
			}
			
			
			
			
			// Each Begin call in this panel must be matched by its End in the same pass, inner
			// scroll view first, or Unity's GUI layout reports mismatched groups.
			GUI.EndScrollView();

			GUILayout.EndArea();
			}
		}
    	}
		
	/// <summary>
	/// Opens a GUILayout area of the given size centred on the screen; for example, width 600 on a
	/// 1280-wide screen starts at x 340. The caller must close it with GUILayout.EndArea in the
	/// same pass.
	/// </summary>
	public void BeginPage (float width, float height) {
	GUILayout.BeginArea(new Rect((Screen.width - width) / 2, (Screen.height - height) / 2, width, height));
	}
}
