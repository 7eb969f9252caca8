/*
 * Shows a challenge-progress window while an object tagged "Player" stands in this trigger.
 * Entering plays the attached audio once per entry, and OnTriggerStay keeps withinDistance true.
 * While it is true, each OnGUI pass draws the window, zeroes mouse-look sensitivity on the weapon
 * camera, main camera and player, disables the weapon manager behaviour and frees the cursor.
 * After OnTriggerExit clears withinDistance, the next OnGUI pass calls EnableEverything once,
 * which stops the audio and restores sensitivities, the weapon manager and the locked cursor. The
 * window lists nine challenges, each reading a counter saved in PlayerPrefs and showing it against
 * its next goal.
 */
using System;
using UnityEngine;

[Serializable]
public class HoloGramChallenges : MonoBehaviour
{
	public Transform target;
	
	private bool upgradeTableOpen;
	public GUIStyle MenuGUI;
	public GUIStyle MenuGUIText;
	public GUISkin MenuGUI_Skin;
	public GUISkin style;
	
	public bool playAudio;
	public Texture2D OutlineChallenge;
	
	public bool windowEnabled;
	public bool window1open = true;
	public bool window2open;
	
	private bool showText = true;
	
	/// <summary>
	/// 750x490 window centred on the screen size at start; it is not re-centred if the resolution
	/// changes.
	/// </summary>
	private Rect windowRect;	
	
	private bool withinDistance;
	
	private GameObject scene;
	private GameObject player;
	
	private GameObject WeaponScriptObject;
	
	/// <summary>
	/// This is false while this object holds the player's controls. OnGUI's restore branch checks
	/// it so that EnableEverything runs only once per visit.
	/// </summary>
	public bool enableControl = true;
	
	public Vector2 scrollPosition = Vector2.zero;
	
	// Use this for initialization
	public void Start()
	{
		// On a 1920x1080 screen, x = 960 - 375 = 585 and y = 540 - 259 = 281. Because 259 is more
		// than half the 490 height, the window sits 14 px above true centre.
		windowRect = new Rect(Screen.width / 2 - 375, Screen.height / 2 - 259, 750, 490);
		scene = GameObject.Find("Scene");
		player = GameObject.FindWithTag("Player");
		
	}	
	
	public void OnTriggerEnter(Collider other)
	{	
		if (!other.CompareTag("Player")) return;
		// playAudio is raised just before PlayAudio clears it, so the clip starts once per entry
		// rather than every frame.
		playAudio = true;
		PlayAudio();
	}
	
	public void OnTriggerStay(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		// This runs each physics step while the colliders overlap, so withinDistance holds true
		// until OnTriggerExit clears it.
		withinDistance = true;	
	}
	
	public void OnTriggerExit(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		withinDistance = false;
	}	
	
	public void PlayAudio()
	{
		// The flag is checked and cleared before Play, so a second call without a new entry does
		// nothing.
		if (playAudio == true)
		{
			playAudio = false;
			audio.Play();
		}
	}
	
	public void OnGUI()
	{
		if (withinDistance == true)
		{
			
			// This branch runs on every OnGUI event while the player is inside, so the control
			// lock below is reapplied each time. Setting enableControl to false arms the restore
			// branch.
			enableControl = false;
			showText = false;
			
			// The skin is set before GUI.Window so that the window frame and its contents use it;
			// it stays set after this call.
			GUI.skin = MenuGUI_Skin;
			// GUI.Window returns the rect moved by any drag, and storing it keeps the window where
			// the player left it on the next pass.
			windowRect = GUI.Window(0, windowRect, DoMyWindow, (""));
			
			((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 0;
			((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 0;
			((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 0;
			((Behaviour)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = false;
			Screen.lockCursor = false;
			Screen.showCursor = true;
			upgradeTableOpen = true;
			windowEnabled = true;
		}
		
		else if (windowEnabled == true)
		{
			// This guard makes EnableEverything run once after leaving. It sets enableControl back
			// to true, so later passes skip the restore until the player enters again.
			if (enableControl == false)
			{
				enableControl = true;
				EnableEverything();	
			}
		}
		
	}
	
	public void EnableEverything()
	{
		// Undoes the lock from OnGUI. Vertical look sensitivity goes to 3 on both cameras and
		// horizontal to 4 on the player, the weapon manager behaviour is re-enabled, and the
		// cursor is locked and hidden again.
		upgradeTableOpen = false;
		showText = true;
		playAudio = false;
		
		// Stops the clip even if it is still playing from the entry.
		audio.Stop();
		
		((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 3.0f;
		((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 3.0f;
		((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 4.0f;
		((Behaviour)GameObject.Find("WeaponManager").GetComponent("WeaponManager1")).enabled = true;
		Screen.lockCursor = true;
		Screen.showCursor = false;
	}
		
	public void DoMyWindow(int windowID)
	{
		// Label coordinates here are relative to the window rect, not to the screen.
		GUI.Label(new Rect(325, 16, 700, 400), ("CHALLENGES"));
		// GetInt returns 0 when the key has never been saved, so a new profile shows CREDITS: 0.
		GUI.Label(new Rect(605, 16, 700, 400), ("CREDITS: " + PlayerPrefs.GetInt("UnlockPoints")));
		// The area starts at (160, 70) inside the 750x490 window. The scroll view and every row
		// below use coordinates relative to its corner.
		GUILayout.BeginArea(new Rect(160, 70, 630, 440));
			// The 425x380 viewport sits over 305x890 content. The content is narrower than the
			// view, so only vertical scrolling occurs, with 890 - 380 = 510 px of travel. The
			// content height must grow if a row is added below y 805.
			scrollPosition = GUI.BeginScrollView(new Rect(0, 0, 425, 380), scrollPosition, new Rect(0, 0, 305, 890));
			
			
			// Rows are 100 px apart. Each 400x80 outline box starts at 5 + 100n, and its texts sit
			// at 40 + 100n inside the box. The headshot texts use y 140, so they appear in the
			// second box, below the kill row that is drawn next in the code.
			GUI.DrawTexture(new Rect(0, 5, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 140, 400, 380), ("Kill an enemy with a headshot"));
            // Each counter is shown against the lowest goal above it, and as MAX from the last
            // goal on. For HeadShot 37 only the >9 && <50 test passes, giving 37/50, while 2500
            // gives MAX. The ranges don't overlap, so exactly one label is drawn for any value of
            // 0 or more and none for a negative value.
            if(PlayerPrefs.GetInt("HeadShot") > -1 && PlayerPrefs.GetInt("HeadShot") < 10)
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/10")));
            if (PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50) 
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/50")));
            if (PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150) 
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/150")));
            if (PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500) 
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/500")));
            if (PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000) 
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/1000")));
            if (PlayerPrefs.GetInt("HeadShot") > 999 && PlayerPrefs.GetInt("HeadShot") < 2500) 
                GUI.Label(new Rect(300, 140, 400, 380), (PlayerPrefs.GetInt("HeadShot") + ("/2500")));
            if (PlayerPrefs.GetInt("HeadShot") > 2499)
                GUI.Label(new Rect(300, 140, 400, 380), ("MAX"));

			GUI.DrawTexture(new Rect(0, 105, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 40, 400, 380), ("Kill an enemy"));
            // The kill goals are 50, 500, 1000, 2500 and 5000. A missing key reads 0 and shows
            // 0/50.
            if (PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50)
                GUI.Label(new Rect(300, 40, 400, 380), (PlayerPrefs.GetInt("TotalKills") + ("/50")));
            if (PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500)
                GUI.Label(new Rect(300, 40, 400, 380), (PlayerPrefs.GetInt("TotalKills") + ("/500")));
            if (PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000)
                GUI.Label(new Rect(300, 40, 400, 380), (PlayerPrefs.GetInt("TotalKills") + ("/1000")));
            if (PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500)
                GUI.Label(new Rect(300, 40, 400, 380), (PlayerPrefs.GetInt("TotalKills") + ("/2500")));
            if (PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000)
                GUI.Label(new Rect(300, 40, 400, 380), (PlayerPrefs.GetInt("TotalKills") + ("/5000")));
            if (PlayerPrefs.GetInt("TotalKills") > 4999)
                GUI.Label(new Rect(300, 40, 400, 380), ("MAX"));


			GUI.DrawTexture(new Rect(0, 205, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 240, 400, 380), ("Complete a wave"));
			
            // The wave goals are 5, 25, 75, 150 and 300. With 24 completed waves the second test
            // passes and 24/25 is shown.
            if (PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5)
                GUI.Label(new Rect(300, 240, 400, 380), (PlayerPrefs.GetInt("WaveCompleted") + ("/5")));
            if (PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25)
                GUI.Label(new Rect(300, 240, 400, 380), (PlayerPrefs.GetInt("WaveCompleted") + ("/25")));
            if (PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75) 
                GUI.Label(new Rect(300, 240, 400, 380), (PlayerPrefs.GetInt("WaveCompleted") + ("/75")));
            if (PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150) 
                GUI.Label(new Rect(300, 240, 400, 380), (PlayerPrefs.GetInt("WaveCompleted") + ("/150")));
            if (PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300)
                GUI.Label(new Rect(300, 240, 400, 380), (PlayerPrefs.GetInt("WaveCompleted") + ("/300")));
            if (PlayerPrefs.GetInt("WaveCompleted") > 299)
                GUI.Label(new Rect(300, 240, 400, 380), ("MAX"));

			GUI.DrawTexture(new Rect(0, 305, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 340, 400, 380), ("Defeat a Destroyer"));
            // The boss goals are 2, 5, 25 and 75. A count of 1 shows 1/2, and a count of 2 moves
            // on to 2/5.
            if (PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2)
                GUI.Label(new Rect(300, 340, 400, 380), (PlayerPrefs.GetInt("BossKill") + ("/2")));
            if (PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5)
                GUI.Label(new Rect(300, 340, 400, 380), (PlayerPrefs.GetInt("BossKill") + ("/5")));
            if (PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25) GUI.Label(new Rect(300, 340, 400, 380), (PlayerPrefs.GetInt("BossKill") + ("/25")));
            if (PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 75) GUI.Label(new Rect(300, 340, 400, 380), (PlayerPrefs.GetInt("BossKill") + ("/75")));
            if (PlayerPrefs.GetInt("BossKill") > 74) GUI.Label(new Rect(300, 340, 400, 380), ("MAX"));

			GUI.DrawTexture(new Rect(0, 405, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 440, 400, 380), ("Kill a Crawler"));
            // The crawler goals are 10, 25, 50, 100, 250 and 750, with MAX from 750.
            if (PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10)
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/10")));
            if (PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25) 
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/25")));
            if (PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50) 
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/50")));
            if (PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100) 
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/100")));
            if (PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 250) 
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/250")));
            if (PlayerPrefs.GetInt("BeastKill") > 249 && PlayerPrefs.GetInt("BeastKill") < 750) 
                GUI.Label(new Rect(300, 440, 400, 380), (PlayerPrefs.GetInt("BeastKill") + ("/750")));
            if (PlayerPrefs.GetInt("BeastKill") > 749) GUI.Label(new Rect(300, 440, 400, 380), ("MAX"));
			
			GUI.DrawTexture(new Rect(0, 505, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 540, 400, 380), ("Kill an Enforcer"));
            // The enforcer goals are 5, 25, 50 and 100, with MAX from 100.
            if (PlayerPrefs.GetInt("OrbKill") > -1 && PlayerPrefs.GetInt("OrbKill") < 5) 
                GUI.Label(new Rect(300, 540, 400, 380), (PlayerPrefs.GetInt("OrbKill") + ("/5")));
            if (PlayerPrefs.GetInt("OrbKill") > 4 && PlayerPrefs.GetInt("OrbKill") < 25) 
                GUI.Label(new Rect(300, 540, 400, 380), (PlayerPrefs.GetInt("OrbKill") + ("/25")));
            if (PlayerPrefs.GetInt("OrbKill") > 24 && PlayerPrefs.GetInt("OrbKill") < 50) 
                GUI.Label(new Rect(300, 540, 400, 380), (PlayerPrefs.GetInt("OrbKill") + ("/50")));
            if (PlayerPrefs.GetInt("OrbKill") > 49 && PlayerPrefs.GetInt("OrbKill") < 100) 
                GUI.Label(new Rect(300, 540, 400, 380), (PlayerPrefs.GetInt("OrbKill") + ("/100")));
            if (PlayerPrefs.GetInt("OrbKill") > 99) GUI.Label(new Rect(300, 540, 400, 380), ("MAX"));

			GUI.DrawTexture(new Rect(0, 605, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 640, 400, 380), ("Complete a mission on Recruit"));
            // These single-goal rows show 0/1 at 0 and MAX for any value of 1 or more.
            if (PlayerPrefs.GetInt("RecruitSetCompleted") > -1 && PlayerPrefs.GetInt("RecruitSetCompleted") < 1) GUI.Label(new Rect(300, 640, 400, 380), (PlayerPrefs.GetInt("RecruitSetCompleted") + ("/1")));
            if (PlayerPrefs.GetInt("RecruitSetCompleted") > 0) GUI.Label(new Rect(300, 640, 400, 380), ("MAX"));

			GUI.DrawTexture(new Rect(0, 705, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 740, 400, 380), ("Complete a mission on Hero"));
            if (PlayerPrefs.GetInt("HeroSetCompleted") > -1 && PlayerPrefs.GetInt("HeroSetCompleted") < 1) GUI.Label(new Rect(300, 740, 400, 380), (PlayerPrefs.GetInt("HeroSetCompleted") + ("/1")));
            if (PlayerPrefs.GetInt("HeroSetCompleted") > 0) GUI.Label(new Rect(300, 740, 400, 380), ("MAX"));
			
			// The last box ends at 805 + 80 = 885, within the 890 content height.
			GUI.DrawTexture(new Rect(0, 805, 400, 80), OutlineChallenge);
			GUI.Label(new Rect(10, 840, 400, 380), ("Complete a mission on Elite"));
            if (PlayerPrefs.GetInt("EliteSetCompleted") > -1 && PlayerPrefs.GetInt("EliteSetCompleted") < 1) GUI.Label(new Rect(300, 840, 400, 380), (PlayerPrefs.GetInt("EliteSetCompleted") + ("/1")));
            if (PlayerPrefs.GetInt("EliteSetCompleted") > 0) GUI.Label(new Rect(300, 840, 400, 380), ("MAX"));	
		
			// The scroll view and the area must close in the reverse order of their opening.
			GUI.EndScrollView();	
			GUILayout.EndArea();
	}
	
	public void Main()
	{
	}
}
