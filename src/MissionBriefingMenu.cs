/*
 * Runs an in-world mission briefing terminal. While the player stands inside the trigger, OnGUI
 * freezes mouse look and the weapon manager, frees the cursor, and draws one of four 700x500
 * panels chosen by the window1open to window4open flags. The Load methods and PodCamera switch
 * panels by rewriting all four flags, and the panel buttons also switch which Introduction clip
 * plays. Leaving the trigger lets OnGUI restore control through EnableEverything. The difficulty
 * panel stores the choice in PlayerPrefs, and DEPLOY starts Launch, which plays the pod sequence
 * and then fadeandload, which loads the survival scene.
 */
using UnityEngine;
using System.Collections;

public class MissionBriefingMenu  : MonoBehaviour {
	
	public Transform target;
	
	private bool  upgradeTableOpen = false;
	public GUIStyle MenuGUI;
	public GUISkin MenuGUI_Skin;
	public GUISkin style;
	public bool playAudio1= false;
	public bool playAudio2= false;
	public bool playAudio3= false;
	public Texture2D Outline;
	public Texture2D DifficultyScreen;
	public Texture2D BackStory;
	public Texture2D MissionScreen;
	
	/// <summary>
	/// Set true once the menu has been shown. Together with enableControl being false, it lets
	/// OnGUI's else branch hand control back after the player leaves.
	/// </summary>
	public bool windowEnabled = false;
	/// <summary>
	/// Each flag selects the panel that OnGUI draws: window1open draws briefing (DoMyWindow),
	/// window2open draws difficulty (DoMyWindow1), window3open draws back story (DoMyWindow2), and
	/// window4open draws "who am I" (DoMyWindow3). The briefing panel shows first.
	/// </summary>
	public bool window1open = true;
	public bool window2open = false;
	public bool window3open = false;
	public bool window4open = false;
	
	/// <summary>
	/// Must be exactly one of Wimpy, Recruit, Hero or Elite. DoMyWindow1 compares it by exact
	/// string to pick the description and the PlayerPrefs key that DEPLOY sets.
	/// </summary>
	string difficulty = "Recruit";	
	bool showText = true;
	/// <summary>
	/// Each panel starts centred for the screen size when the component starts, e.g. 1280x720
	/// gives x = 640-350 = 290 and y = 360-250 = 110.
	/// </summary>
	private Rect windowRect;		
	private Rect windowRect1;
	private Rect windowRect2;	
	private Rect windowRect3;
	
	/// <summary>
	/// The only switch OnGUI checks to decide between showing the menu and restoring control.
	/// </summary>
	private bool withinDistance = false;	
	private GameObject scene;
	
	public string messageText1= "";
	public string messageText1paragraph2="";
	public string messageText2="";
	public string messageText3= "";
	public string messageText4="";
	public string messageText5="";
	public string messageText6="";
	public string messageText7="";
	/// <summary>
	/// One offset is shared by all three scroll views, so it carries over when the player switches
	/// panels.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	GameObject player;
	GameObject WeaponScriptObject;
	/// <summary>
	/// False while the menu holds the player. OnGUI sets it back to true before calling
	/// EnableEverything, so the restore runs once per exit and not on every GUI call.
	/// </summary>
	public bool enableControl = true;
	
	
	private bool InMission1;
	private bool InMission2;
	private bool InDifficulty;
	
	   
	public void Start(){		
		// Rect is a struct, so the chained assignment gives four equal but separate copies, each
		// centred for the screen size at start.
		windowRect = windowRect1 = windowRect2 = windowRect3 = new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500);
		// scene is later animated by Launch, and player is read by each panel's draw method.
		scene = GameObject.Find("Main Room");
		player = GameObject.FindWithTag("Player");	
		
	}
	/// <summary>
	/// Only the Player tag counts. The robot switches to its talking animation on every entry, but
	/// the briefing clip plays only when the briefing panel is the current one.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if (!other.CompareTag("Player")) return;
		// Setting playAudio1 here and then calling PlayAudio1, which clears it, starts
		// Introduction1 once per entry.
		if (window1open == true){
			playAudio1 = true;
		}
		GameObject.Find("TalkingRobotBody").animation.CrossFade("RobotTalking", 0.5f);
		
		if (window1open == true){
			PlayAudio1();
		}
		
		
	}
	
	/// <summary>
	/// Called every physics step while the player is inside, so withinDistance stays true for as
	/// long as they remain.
	/// </summary>
	public void OnTriggerStay(Collider other) {
     if (!other.CompareTag("Player")) return;
     withinDistance = true; 
     
   }
   /// <summary>
   /// Clearing withinDistance makes the next OnGUI call take its restore branch. The robot returns
   /// to its idle animation.
   /// </summary>
   public void OnTriggerExit(Collider other){
   	if (!other.CompareTag("Player")) return;
   	withinDistance = false; 
	GameObject.Find("TalkingRobotBody").animation.CrossFade("RobotIdle", 0.5f);
   }
	
		
	/// <summary>
	/// Plays only when playAudio1 is set, and clears the flag before playing so a repeated call
	/// does not restart the clip.
	/// </summary>
	public void PlayAudio1(){
		
		if (playAudio1 == true){
			playAudio1 = false;
			GameObject.Find("Introduction1").audio.Play();
		}
	}
	
	/// <summary>
	/// OnGUI can run several times a frame. While withinDistance is true, the whole first branch,
	/// including the lookups and the cursor settings, repeats on every call.
	/// </summary>
	public void OnGUI()
	{
		if (withinDistance == true) {
		
		GameObject.Find("TalkingCamera").camera.enabled = true;
		enableControl = false;
		
		// The skin is set again before each window because the panel functions switch GUI.skin to
		// style partway through.
		if(window1open == true){
		GUI.skin = MenuGUI_Skin;
			windowRect = GUI.Window(0, windowRect, DoMyWindow, "");
		
		}
	
		
		
		if(window2open == true){
		GUI.skin = MenuGUI_Skin;
			windowRect1 = GUI.Window(0, windowRect1, DoMyWindow1, "");
		}
		
		if(window3open == true){
		GUI.skin = MenuGUI_Skin;
			windowRect2 = GUI.Window(0, windowRect2, DoMyWindow2, "");
		}
		
		if(window4open == true){
		GUI.skin = MenuGUI_Skin;
			windowRect3 = GUI.Window(0, windowRect3, DoMyWindow3, "");
		}
		
		
		
		// Zero sensitivity freezes looking on all three MouseLook components. EnableEverything
		// restores them to 3, 3 and 4.
		showText = false;
		((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 0;
    	((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 0;
    	((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 0;
    	((Behaviour)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = false;
 
    	Screen.lockCursor = false;
    	Screen.showCursor = true;
    	upgradeTableOpen = true;
		windowEnabled = true;
		} else if (windowEnabled == true && enableControl == false){
		enableControl = true;
		EnableEverything();
		GameObject.Find("TalkingCamera").camera.enabled = false;
		
	}
	
}
	
	/// <summary>
	/// Resets the terminal to its start state: briefing panel selected, all three Introduction
	/// clips stopped and their flags cleared. It then gives back mouse look (3, 3 and 4),
	/// re-enables WeaponManager1, and locks and hides the cursor.
	/// </summary>
	public void  EnableEverything(){
    upgradeTableOpen = false;
    bool windowEnabled = false;
	showText = true;
	playAudio1 = false;
	
	playAudio2 = false;
	playAudio3 = false;
	
	GameObject.Find("Introduction1").audio.Stop ();
	GameObject.Find("Introduction2").audio.Stop ();
	GameObject.Find("Introduction3").audio.Stop ();
	
	// Selecting briefing again makes the next OnTriggerEnter start Introduction1.
	window1open = true;
	window2open = false;
	window3open = false;
	window4open = false;
	
	((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 3;
    ((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 3;
    ((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 4;
 	
    ((Behaviour)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = true;
   
    Screen.lockCursor = true;
    Screen.showCursor = false;

    
	}
	
	
	/// <summary>
	/// Draws the briefing panel. All of its coordinates are relative to the window, inside the
	/// 700x500 area.
	/// </summary>
	public void DoMyWindow(int windowID) {
	
	PlayerDamageNew PlayerDamageScript = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
	bool alwaysTrue = true;
		
	GUI.skin = MenuGUI_Skin;
	GUI.DrawTexture(new Rect(0,
			0,
			700,
			500), MissionScreen);
	
	
	GUI.Label (new Rect (357, 27, 700, 400), "BRIEFING");
	
	// Beeps and reselects the briefing panel through LoadWindow1.
	if (GUI.Button (new Rect(10,25,125,25), "BRIEFING")) {
		
		GameObject.Find("Beep").audio.Play();
		if (alwaysTrue == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Play();
		}
			LoadWindow1();
		}
	
	// Switches the audio from Introduction1 to Introduction2 and shows the back story through
	// LoadWindow2, which sets window3open.
	if (GUI.Button (new Rect(10,55,125,25), "BACK STORY")) {
		GameObject.Find("Beep").audio.Play();
		if (window2open == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Play();	
		GameObject.Find("Introduction1").audio.Stop();
		}
			LoadWindow2();
		}
	
	// Switches the audio to Introduction3 and shows the "who am I" panel, which LoadWindow4
	// selects with window4open.
	if (GUI.Button (new Rect(10,85,125,25), "WHO AM I?")) {
		GameObject.Find("Beep").audio.Play();
		if (window4open == false){
		GameObject.Find("Introduction3").audio.Play();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Stop();
		}
			LoadWindow4();
		}
		// The view is 455x255 and the content 94x280, so it scrolls vertically by up to 280-255 =
		// 25 px. The content is narrower than the view, so there is no horizontal scrolling.
		scrollPosition = GUI.BeginScrollView(new Rect(175, 110, 455, 255), scrollPosition, new Rect(0,0,94,280));
		
		GUI.Label(new Rect(0,0,200,380), messageText1);
		GUI.Label(new Rect(0,40,395,385), messageText2);
		
		GUI.EndScrollView();
	
	GUI.skin = style;
	
	// Stops the briefing clip, then PodCamera moves on to the difficulty panel.
	if (GUI.Button(new Rect(500,
		440,
		145,
		 30), "> > >")) {
		GameObject.Find("Error").audio.Play();
		GameObject.Find("Introduction1").audio.Stop();
		PodCamera();
	}
}

/// <summary>
/// Draws the difficulty panel. If difficulty holds none of the four strings, no description is
/// shown.
/// </summary>
public void DoMyWindow1(int windowID) {
	
	PlayerDamageNew PlayerDamageScript = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
	bool alwaysTrue = true;

	GUI.skin = MenuGUI_Skin;
	GUI.Label (new Rect (45, 245, 700, 400), "DIFFICULTY SELECTED: " + difficulty);
	
	GUI.DrawTexture(new Rect(35, 130, 290, 140), Outline);
	
	
	GUI.DrawTexture(new Rect(0,
			0,
			700,
			500), DifficultyScreen);
			
	if (difficulty == "Wimpy")		
	GUI.Label (new Rect (50, 145, 255, 200), "Wimpy: For those who are new to First Person Shooters.");
	
	
	if (difficulty == "Recruit")
	GUI.Label (new Rect (50, 145, 255, 200), "Recruit: Enemies will fight back, but challenge is limited.");
	
	if (difficulty == "Hero")		
	GUI.Label (new Rect (50, 145, 255, 200), "Hero: Enemies won't go down without a fight. Time your shots, and reserve your ammo.");
	
	if (difficulty == "Elite")		
	GUI.Label (new Rect (50, 145, 255, 200), "Elite: The enemy is relentless and will kill you quickly. Be fast and aware at all times.");
	
	
	// Each choice writes all four keys so only one is ever 1. DEPLOY writes them again from the
	// shown difficulty, so the starting Recruit label is stored too.
	if (GUI.Button(new Rect(425,
		140,
		200,
		30), "WIMPY")) {
		GameObject.Find("Error").audio.Play();
		PlayerPrefs.SetInt("Easy", 1);
		PlayerPrefs.SetInt("Medium", 0);
		PlayerPrefs.SetInt("Hard", 0);
		PlayerPrefs.SetInt("Expert", 0);
		difficulty = "Wimpy";
		
		}
		
		if (GUI.Button(new Rect(425,
		180,
		200,
		30), "RECRUIT")) {
		GameObject.Find("Error").audio.Play();
		PlayerPrefs.SetInt("Easy", 0);
		PlayerPrefs.SetInt("Medium", 1);
		PlayerPrefs.SetInt("Hard", 0);
		PlayerPrefs.SetInt("Expert", 0);
			difficulty = "Recruit";
			
		}
		
		if (GUI.Button(new Rect(425,
		220,
		200,
		30), "HERO" )) {
		GameObject.Find("Error").audio.Play();
		PlayerPrefs.SetInt("Easy", 0);
		PlayerPrefs.SetInt("Medium", 0);
		PlayerPrefs.SetInt("Hard", 1);
		PlayerPrefs.SetInt("Expert", 0);
			difficulty = "Hero";
			
		}
		
		if (GUI.Button(new Rect(425,
		260,
		200,
		30), "ELITE" )) {
		GameObject.Find("Error").audio.Play();
		PlayerPrefs.SetInt("Easy", 0);
		PlayerPrefs.SetInt("Medium", 0);
		PlayerPrefs.SetInt("Hard", 0);
		PlayerPrefs.SetInt("Expert", 1);
			difficulty = "Elite";
			
			
		}
		
		
		GUI.skin = style;
		
		
		// A full-width bar spanning y 450 to 500 along the bottom of the panel.
		if (GUI.Button(new Rect(0,
		450,
		700,
		50), "DEPLOY" )) {
			GameObject.Find("Error").audio.Play();
			PlayerPrefs.SetInt("Easy", difficulty == "Wimpy" ? 1 : 0);
			PlayerPrefs.SetInt("Medium", difficulty == "Recruit" ? 1 : 0);
			PlayerPrefs.SetInt("Hard", difficulty == "Hero" ? 1 : 0);
			PlayerPrefs.SetInt("Expert", difficulty == "Elite" ? 1 : 0);
			// Launch clears every panel flag at once, so this panel stops drawing on the next GUI
			// call.
			StartCoroutine(Launch ());
			
			
		}
		
}	

/// <summary>
/// Each Load method writes all four flags, so exactly one panel is selected afterwards.
/// </summary>
public void LoadWindow1(){
	
	window4open = false;
	window3open = false;
	window2open = false;
	window1open = true;
	playAudio1 = true;
}

/// <summary>
/// Selects window3open, which is the back story panel. The Load numbering does not follow the flag
/// numbering.
/// </summary>
public void LoadWindow2(){
	
	window4open = false;
	window3open = true;
	window2open = false;
	window1open = false;
	playAudio2 = true;
	
}
		
/// <summary>
/// Selects window2open, the difficulty panel, just as PodCamera does.
/// </summary>
public void LoadWindow3(){
	
	window4open = false;
	window3open = false;
	window2open = true;
	window1open = false;
	
}

public void LoadWindow4(){
	
	window4open = true;
	window3open = false;
	window2open = false;
	window1open = false;
	playAudio3 = true;
	
}
/// <summary>
/// Draws the back story panel. Its buttons match the briefing panel, but its audio guards read the
/// flag of the panel each button opens.
/// </summary>
public void DoMyWindow2(int windowID) {
	PlayerDamageNew PlayerDamageScript = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
	bool alwaysTrue = true;

	GUI.DrawTexture(new Rect(0,
			0,
			700,
			500), MissionScreen);
	GUI.skin = MenuGUI_Skin;
	GUI.Label (new Rect (343, 27, 700, 400), "BACKSTORY");
	
	if (GUI.Button (new Rect(10,25,125,25), "BRIEFING")) {
	GameObject.Find("Beep").audio.Play();
	if (window1open == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Play();
	}
	LoadWindow1();
}

if (GUI.Button (new Rect(10,55,125,25), "BACK STORY")) {
	GameObject.Find("Beep").audio.Play();
	if (window3open == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Play();	
		GameObject.Find("Introduction1").audio.Stop();
	}
	LoadWindow2();
}

if (GUI.Button (new Rect(10,85,125,25), "WHO AM I?")) {
	GameObject.Find("Beep").audio.Play();
	if (window4open == false){
		GameObject.Find("Introduction3").audio.Play();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Stop();
	}
	LoadWindow4();
	}
		
		// The content is 485 tall against a 255 view, so it scrolls by up to 230 px. The labels
		// stack at y 0, 40, 240 and 350.
		scrollPosition = GUI.BeginScrollView(new Rect(175, 110, 455, 255), scrollPosition, new Rect(0,0,94,485));
		
		GUI.Label(new Rect(0,0,200,380), messageText3);
		GUI.Label(new Rect(0,40,395,495), messageText4);
		GUI.Label(new Rect(0,240,395,495), messageText5);
		GUI.Label(new Rect(0,350,395,495), messageText6);
		
		GUI.EndScrollView();
	GUI.skin = style;
	
}

/// <summary>
/// Draws the "who am I" panel, which reuses messageText3 as its heading text.
/// </summary>
public void DoMyWindow3(int windowID) {
	PlayerDamageNew PlayerDamageScript = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
	bool alwaysTrue = true;

	
GUI.skin = MenuGUI_Skin;
GUI.DrawTexture(new Rect(0,
			0,
			700,
			500), MissionScreen);
	
	
	GUI.Label (new Rect (350, 27, 700, 400), "WHO AM I?");
	
	if (GUI.Button (new Rect(10,25,125,25), "BRIEFING")) {
		GameObject.Find("Beep").audio.Play();
		if (window1open == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Play();
		}
			LoadWindow1();
		}
	
	if (GUI.Button (new Rect(10,55,125,25), "BACK STORY")) {
		GameObject.Find("Beep").audio.Play();
		if (window2open == false){
		GameObject.Find("Introduction3").audio.Stop();
		GameObject.Find("Introduction2").audio.Play();	
		GameObject.Find("Introduction1").audio.Stop();
		}
			LoadWindow2();
		}
	
	if (GUI.Button (new Rect(10,85,125,25), "WHO AM I?")) {
		GameObject.Find("Beep").audio.Play();
		if (alwaysTrue == false){
		GameObject.Find("Introduction3").audio.Play();
		GameObject.Find("Introduction2").audio.Stop();	
		GameObject.Find("Introduction1").audio.Stop();
		}
			LoadWindow4();
		}
	
		// The content is 256 tall against a 255 view, so it scrolls by up to 1 px.
		scrollPosition = GUI.BeginScrollView(new Rect(175, 110, 455, 255), scrollPosition, new Rect(0,0,94,256));
		
		GUI.Label(new Rect(0,0,200,380), messageText3);
		GUI.Label(new Rect(0,40,395,380), messageText7);
		
		GUI.EndScrollView();
	
}

/// <summary>
/// Hides and locks the cursor and selects the difficulty panel.
/// </summary>
public void PodCamera() {
	Screen.showCursor = false;
	Screen.lockCursor = true;
	
	window1open = false;
	window2open = true;
	window3open = false;
	window4open = false;
		
}	
 
	/// <summary>
	/// Runs the deploy sequence over timed steps: hide the room, start the pod, fade the music,
	/// switch to the hangar, then hand off to fadeandload.
	/// </summary>
	public IEnumerator  Launch() {

			
	GameObject.Find("DeployOutro").audio.Play();
	window1open = false;
	window2open = false;
	window3open = false;
	window4open = false;
	
	// Hides the room's decoration renderers and turns off two colliders before the pod moves.
	GameObject.Find("EdgeFade1").renderer.enabled = false;
	GameObject.Find("EdgeFade2").renderer.enabled = false;
	GameObject.Find("LeftEdge").renderer.enabled = false;
	GameObject.Find("RightEdge").renderer.enabled = false;
	GameObject.Find("Donate").renderer.enabled = false;
	
	GameObject.Find("BalconyCollider").collider.enabled = false;	
	GameObject.Find("BaseObject").collider.enabled = false;	
	// Switches off each statistics text display.
	GameObject.Find("Statistics Title").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Total Kills").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Total Headshots").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Total Waves Completed").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Boss Kills").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Beast Kills").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("KillNumber").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("HeadshotNumber").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("WaveNumber").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("DestroyerNumber").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("BeastNumber").GetComponent(typeof(TextMesh)).active = false;
	GameObject.Find("Medals").GetComponent(typeof(TextMesh)).active = false;
	
	
	GameObject.Find("Robot Kyle S1").animation.Play();
		
	// The launch pod camera is enabled and animated here, and it stays on until the PodCamera
	// takeover 3.5 s later.
	GameObject.Find("LaunchPodCamera").camera.enabled = true;
		GameObject.Find("LaunchPodCamera").animation.Play();
		
		GameObject.Find("DoorClose").audio.Play();
		GameObject.Find("Booster1").particleEmitter.emit = true;
		GameObject.Find("Booster2").particleEmitter.emit = true;
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("PodDoorRightClose").animation.Play();
		GameObject.Find("PodDoorLeftClose").animation.Play();
		
		// The music fades in five steps, from 0.08 to 0.06, 0.04, 0.02, 0.01 and then 0, with 0.1
		// s between steps.
		GameObject.Find("Music").audio.volume = 0.08f;
		
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("Music").audio.volume = 0.06f;
		
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("Music").audio.volume = 0.04f;
		
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("Music").audio.volume = 0.02f;
		
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("Music").audio.volume = 0.01f;
		
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("Music").audio.volume = 0;
		
		// Counting from DEPLOY, the waits are 0.5 + 0.5 + 2.5, so PodCamera takes over at 3.5 s.
		// The next 2 s wait brings fadeandload to 5.5 s.
		yield return new WaitForSeconds(2.5f);
		scene.animation.Play();
		
		GameObject.Find("PodCamera").camera.enabled = true;
		GameObject.Find("LaunchPodCamera").camera.enabled = false;
		
		GameObject.Find("HangarRightDoor").animation.Play();
		GameObject.Find("HangarLeftDoor").animation.Play();
		GameObject.Find("SPACESHIP").animation.Play();
		GameObject.Find("PodCamera").animation.Play();
		
		yield return new WaitForSeconds(2);
		
		StartCoroutine(fadeandload ());
		
}
	
/// <summary>
/// Sends DoDaFadeThing to Fade and its parents, with no error if none of them handles it. After
/// 2.85 s, about 8.35 s after DEPLOY, it shows the loading text and loads the next scene.
/// </summary>
public IEnumerator  fadeandload() {
	GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
	yield return new WaitForSeconds(2.85f);
	((TextMesh)GameObject.Find("LoadingText").GetComponent(typeof(TextMesh))).text = "Loading...";
	// LoadLevel finds the scene by name, so "SurvivalScene Rain" must be listed in the build
	// settings.
	Application.LoadLevel("SurvivalScene Rain");
	
}
}
