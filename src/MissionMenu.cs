using UnityEngine;
using System.Collections;

 [System.Serializable]
public class MissionMenu : MonoBehaviour 
{
   	public Transform target;
   	bool upgradeTableOpen = false;				// Upgrade Table Window
   	//Menu GUI
	public GUIStyle MenuGUI;					// Using this one instead of the skin
	public GUISkin MenuGUI_Skin;				// Menu Skin (MenuGUI)
	public GUISkin style;						// Upgrade Skin (GUI Skin)
	//PlayAudio bools
	public bool playAudio1 = false;
	public bool playAudio2 = false;
	public bool playAudio3 = false;
	public bool playAudio4 = false;
	//Drop Pod Level Begin
	public Texture2D Outline;
	public Texture2D DifficultyScreen;
	public Texture2D BackStory;				// Menu Background
	public Texture2D MissionScreen;				// Menu Background
	//Window states to set which popup you need open.
	public bool windowEnabled = false;
	public bool window1open = true;
	public bool window2open = false;
	public bool window3open = false;
	public bool window4open = false;
	//Debugging and startup states.
	private string difficulty = "Recruit";					//Set the difficulty of the game
	private bool showText = true;			
	/// <summary>
	/// Each window is 700 by 500 and centred on the screen size read when the component starts;
	/// on 1920 by 1080 that gives x 610 and y 290.
	/// </summary>
	private Rect windowRect;
	private Rect windowRect1;
	private Rect windowRect2;
	private Rect windowRect3;
	private bool withinDistance;
	private GameObject scene;
	//Mission Text Data (for easy setting and adding new messages)
	public string messageText1 = string.Empty;
	public string messageText1paragraph2 = string.Empty;
	public string messageText2 = string.Empty;
	public string messageText3 = string.Empty;
	public string messageText4 = string.Empty;
	
	//Message scrollbar positioning
	public Vector2 scrollPosition = Vector2.zero;

	// Player Scripts
	private GameObject player;
	private GameObject WeaponScriptObject;
	
	//Control disable and enable bool.
	public bool enableControl = true;
	
	//Drop Pod Arm Swings
	public GameObject rightArm1;
	public GameObject rightArm2;
	public GameObject leftArm1;
	public GameObject leftArm2;
	
	
	private bool InMission1 = false;
	private bool InMission2 = false;
	private bool InDifficulty = false;
	
	
	public virtual void Start()
	{
		windowRect = windowRect1 = windowRect2 = windowRect3 = new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500);
		// GameObject.Find and FindWithTag return null when nothing matches. They run once here, so
		// objects created later are not picked up.
		scene = GameObject.Find ("Main Room");
		player = GameObject.FindWithTag ("Player");
	}

	//Notice when the player enters the trigger on the Pod
	public virtual void OnTriggerEnter(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		
		// The flags are raised before the arm animations, and the PlayAudio calls clear them, so
		// the narration for the open window plays once each time the player enters.
		if (window1open == true) playAudio1 = true;
		if (window3open == true) playAudio2 = true;
		
		rightArm1.animation.Play("SIDUpperRightArm");
		rightArm2.animation.Play("SIDLowerRightArm");
		leftArm1.animation.Play("SIDUpperLeftArm");
		leftArm2.animation.Play("SIDLowerLeftArm");

		if (window1open == true) PlayAudio1();
		if (window3open == true) PlayAudio2();
	}
	
	//Test to make sure that the player is still within the distance of the UI trigger (in this case it's all-encapsulating)
	public virtual void OnTriggerStay(Collider other)
	{
		// Only the player sets this. It stays true until OnTriggerExit clears it.
		if (!other.CompareTag("Player")) return;
		withinDistance = true;
	}
	
	//Toggle off the GUI when the player leaves the trigger.
	public virtual void OnTriggerExit(Collider other)
	{
		if (!other.CompareTag("Player")) return;
		withinDistance = false;
	}
	
	//First Audio file to play
	public virtual void PlayAudio1()
	{
		// The flag is cleared before playing, so a second call plays nothing until something sets
		// the flag again.
		if (playAudio1 == true) 
		{
			playAudio1 = false;
			GameObject.Find("Introduction1").audio.Play();
		}
	}
	
	//Second Audio file to play
	public virtual void PlayAudio2()
	{
		if (playAudio2 == true) 
		{
			playAudio2 = false;
			GameObject.Find("Introduction2").audio.Play();	
		}
	}
	
	
	public virtual void OnGUI()
   {
		if(withinDistance == true)
		{
			enableControl = false;
			// Player is close to upgrade table
			// Display: use upgrade table
			if(window1open == true) {
					GUI.skin = MenuGUI_Skin;						// Menu UI (customized button/texture style/etc.) skin applied
					// All four windows share ID 0. LoadWindow1 to LoadWindow4, PodCamera, Launch
					// and EnableEverything each leave at most one window flag true, so only one
					// window uses that ID at a time.
					windowRect = GUI.Window(0, windowRect, DoMyWindow, "");
			}
			
			if(window2open == true) {
					GUI.skin = MenuGUI_Skin;						// Menu UI (customized button/texture style/etc.) skin applied
					// The flags do not match the draw methods by number: window2open draws
					// DoMyWindow1 (difficulty), window3open draws DoMyWindow2 (mission 2) and
					// window4open draws DoMyWindow3 (back story).
					windowRect1 = GUI.Window(0, windowRect1, DoMyWindow1, "");
			}
			
			if(window3open == true) {
					GUI.skin = MenuGUI_Skin;						// Menu UI (customized button/texture style/etc.) skin applied
					windowRect2 = GUI.Window(0, windowRect2, DoMyWindow2, "");
			}
			
			if(window4open == true) {
					GUI.skin = MenuGUI_Skin;						// Menu UI (customized button/texture style/etc.) skin applied
					windowRect3 = GUI.Window(0, windowRect3, DoMyWindow3, "");
			}
			
				showText = false;
				//MouseLooks do not recognize Y input when the Upgrade Table window is open
				GameObject.FindWithTag("WeaponCamera").GetComponent<MouseLook>().sensitivityY = 0;
				GameObject.FindWithTag("MainCamera").GetComponent<MouseLook>().sensitivityY = 0;
				GameObject.FindWithTag("Player").GetComponent<MouseLook>().sensitivityX = 0;			
				GameObject.Find("WeaponManager").GetComponent<WeaponManager1>().enabled = false;
		
				//Free up the mouse cursor for user input
				Screen.lockCursor = false;
				Screen.showCursor = true;

				upgradeTableOpen = true;				
				windowEnabled = true;
		} 
		else if(windowEnabled == true && !enableControl)
		{

				enableControl = true;
				EnableEverything();

		}
   }
	
	
	public virtual void EnableEverything()
	{
			upgradeTableOpen = false;
     	 	showText = true;
			//Reset the Audio files to the beginning until the window opens back up
			playAudio1 = false;
			// Both narrations stop on leaving, so coming back starts from the briefing.
			GameObject.Find("Introduction1").audio.Stop();
			GameObject.Find("Introduction2").audio.Stop();
			//Reset Mission Briefing Window when the player leaves and comes back in range
			window1open = true;
			window2open = false;
			window3open = false;
			window4open = false;
			// REACTIVATE the MouseLook (set to original input levels)
			GameObject.FindWithTag("WeaponCamera").GetComponent<MouseLook>().sensitivityY = 3;
			GameObject.FindWithTag("MainCamera").GetComponent<MouseLook>().sensitivityY = 3;
			GameObject.FindWithTag("Player").GetComponent<MouseLook>().sensitivityX = 4;
		 	GameObject.Find("WeaponManager").GetComponent<WeaponManager1>().enabled = true;
			
			Screen.lockCursor = true;
			Screen.showCursor = false;
		
   
	}
	
 //MENU GUI INFO
 	void DoMyWindow(int windowID) 
 	{
		
		GUI.skin = MenuGUI_Skin;
		GUI.DrawTexture(new Rect(0, 0, 700, 500), MissionScreen);
		GUI.Label (new Rect(300, 27, 700, 400), "MISSION BRIEFING");

		if (GUI.Button(new Rect(10, 25, 125, 25), "Briefing")) 
		{ 
			GameObject.Find("Beep").audio.Play();
			LoadWindow1();
		}
		
		if (GUI.Button(new Rect(10, 55, 125, 25), "Backstory")) 
		{ 
			// Narration switches only when coming from a window other than window4open.
			if (window4open == false) 
			{
				GameObject.Find("Introduction2").audio.Play();
				GameObject.Find("Introduction1").audio.Stop();
			}
			LoadWindow2();
		}
		
		if (GUI.Button(new Rect(10, 85, 125, 25), "CLASSIFIED")) GameObject.Find("Error").audio.Play();
		
		//Message text in mission window
		scrollPosition = GUI.BeginScrollView(new Rect(175, 110, 455, 205),scrollPosition, new Rect(0, 0, 94, 305));
		
		GUI.Label (new Rect(0, 0, 200, 380), messageText1);
		GUI.Label (new Rect(0, 40, 395, 385), messageText2);
		GUI.Label (new Rect(0, 190, 395, 385), messageText1paragraph2);
		GUI.EndScrollView();
			GUI.skin = style;
			//GUI Button to enter the difficulty selection
			if(GUI.Button(new Rect(500, 440, 145, 30), "I'M READY")) 
			{
				GameObject.Find("Error").audio.Play();
				GameObject.Find("Introduction1").audio.Stop();
				PodCamera();
			}
	}			
	
 	void DoMyWindow1(int windowID) 
 	{
		
		GUI.skin = MenuGUI_Skin;												// Menu UI (customized button/texture style/etc.) skin applied
		GUI.Label(new Rect(45, 245, 700, 400), "DIFFICULTY SELECTED: " + difficulty);
		GUI.DrawTexture(new Rect(35, 130, 290, 140), Outline);
		GUI.DrawTexture(new Rect(0, 0, 700, 500), DifficultyScreen);
		if (difficulty == "Wimpy") GUI.Label (new Rect(50, 145, 255, 200), "Wimpy: For those who are new to First Person Shooters");
		if (difficulty == "Recruit") GUI.Label (new Rect(50, 145, 255, 200), "Recruit: It will take some effort to defeat the enemy, but challenge is limited");
		if (difficulty == "Hero") GUI.Label (new Rect(50, 145, 255, 200), "Hero: The enemy won't go down without a fight. Time your shots, and reserve ammo.");
		if (difficulty == "Elite") GUI.Label (new Rect(50, 145, 255, 200), "Elite: The enemy is relentless and will kill you quickly. You have to be fast and aware at all times.");
		
		//Difficulty selection
		
		if (GUI.Button (new Rect(425, 140, 200, 30), "WIMPY")) 
		{
			GameObject.Find("Error").audio.Play();
			// Exactly one of the four keys holds 1, and they map to Wimpy, Recruit, Hero and Elite
			// in order. DEPLOY writes them again from the shown difficulty, so the starting
			// "Recruit" is stored too.
			PlayerPrefs.SetInt("Easy", 1);
			PlayerPrefs.SetInt("Medium", 0);
			PlayerPrefs.SetInt("Hard", 0);
			PlayerPrefs.SetInt("Expert", 0);
			difficulty = "Wimpy";
		}
		
		if (GUI.Button (new Rect(425, 180, 200, 30), "RECRUIT")) 
		{
			GameObject.Find("Error").audio.Play();
			PlayerPrefs.SetInt("Easy", 0);
			PlayerPrefs.SetInt("Medium", 1);
			PlayerPrefs.SetInt("Hard", 0);
			PlayerPrefs.SetInt("Expert", 0);
			difficulty = "Recruit";
		}
		
		if (GUI.Button (new Rect(425, 220, 200, 30), "HERO")) 
		{
			GameObject.Find("Error").audio.Play();
			PlayerPrefs.SetInt("Easy", 0);
			PlayerPrefs.SetInt("Medium", 0);
			PlayerPrefs.SetInt("Hard", 1);
			PlayerPrefs.SetInt("Expert", 0);
			difficulty = "Hero";
		}
		
		if (GUI.Button (new Rect(425, 260, 200, 30), "ELITE")) 
		{
			GameObject.Find("Error").audio.Play();
			PlayerPrefs.SetInt("Easy", 0);
			PlayerPrefs.SetInt("Medium", 0);
			PlayerPrefs.SetInt("Hard", 0);
			PlayerPrefs.SetInt("Expert", 1);
			difficulty = "Elite";
		}
		
			GUI.skin = style;
			 if(GUI.Button(new Rect(0, 450, 700, 50), "DEPLOY")) 
			{
				GameObject.Find("Error").audio.Play();
				PlayerPrefs.SetInt("Easy", difficulty == "Wimpy" ? 1 : 0);
				PlayerPrefs.SetInt("Medium", difficulty == "Recruit" ? 1 : 0);
				PlayerPrefs.SetInt("Hard", difficulty == "Hero" ? 1 : 0);
				PlayerPrefs.SetInt("Expert", difficulty == "Elite" ? 1 : 0);
				// Launch closes every window first, so the DEPLOY button is gone on the next GUI
				// pass.
				StartCoroutine(Launch());
			}
	}				
	
	public virtual void LoadWindow1()
	{
		window4open = false;
		window3open = false;
		window2open = false;
		window1open = true;
		playAudio1 = true;
	}

	public virtual void LoadWindow2()
	{
		window4open = false;
		window3open = true;
		window2open = false;
		window1open = false;
		playAudio2 = true;
	}

	public virtual void LoadWindow3()
	{
		window4open = true;
		window3open = false;
		window2open = false;
		window1open = false;
		playAudio3 = true;
	}

	public virtual void LoadWindow4()
	{
		window4open = true;
		window3open = false;
		window2open = false;
		window1open = false;
		playAudio4 = true;
	}

 	void DoMyWindow2(int windowID) 
 	{
		
		GUI.DrawTexture(new Rect(0, 0, 700, 500), MissionScreen);
		GUI.skin = MenuGUI_Skin;											// Menu UI (customized button/texture style/etc.) skin applied
		GUI.Label (new Rect(315, 27, 700, 400), "MISSION 2: Sky Captain");
		
		if (GUI.Button(new Rect(20, 25, 105, 25), "Mission 1")) 
		{ 
			GameObject.Find("Beep").audio.Play();
			// Narration restarts only when the briefing is not already open, so the clip does not
			// restart from the beginning.
			if (window1open == false) 
			{
				GameObject.Find("Introduction1").audio.Play();
				GameObject.Find("Introduction2").audio.Stop();
			}
			LoadWindow1();
		}
		
		// GetInt returns 0 for a missing key, so Mission 2 unlocks only on a stored 1. Any value
		// other than 0 or 1 shows neither button in this slot.
		if (PlayerPrefs.GetInt("Mission1Completed") == 1) 
		{
		if (GUI.Button(new Rect(20, 55, 105, 25), "Mission 2")) 
		{ 
			GameObject.Find("Beep").audio.Play();
			LoadWindow2();
		}
		}
		if (PlayerPrefs.GetInt("Mission1Completed") == 0) 
		{
				if (GUI.Button(new Rect(20, 55, 105, 25), "CLASSIFIED")) GameObject.Find("Error").audio.Play();
		}
		
		if (GUI.Button(new Rect(20, 85, 105, 25), "CLASSIFIED")) GameObject.Find("Error").audio.Play();
		
		//Message text in mission window
		scrollPosition = GUI.BeginScrollView(new Rect(175, 110, 455, 165),scrollPosition, new Rect(0, 0, 94, 245));
		
		GUI.Label (new Rect(0, 0, 200, 380), messageText3);
		GUI.Label (new Rect(0, 40, 395, 495), messageText4);
		GUI.EndScrollView();
		GUI.skin = style;
		if(GUI.Button(new Rect(500, 440, 145, 30), "COMING SOON")) GameObject.Find("Error").audio.Play();
	}			
	
 	void DoMyWindow3(int windowID) 
 	{
		
		GUI.skin = MenuGUI_Skin;											// Menu UI (customized button/texture style/etc.) skin applied
		GUI.DrawTexture(new Rect(0, 0, 700, 500), MissionScreen);
		GUI.Label (new Rect(300, 27, 700, 400), "BACK STORY");
		
		if (GUI.Button(new Rect(10, 25, 125, 25), "BRIEFING")) 
		{ 
			GameObject.Find("Beep").audio.Play();
			if (window1open == false) 
			{
				GameObject.Find("Introduction1").audio.Play();
				GameObject.Find("Introduction2").audio.Stop();
			}
			LoadWindow1();
		}
		
		if (GUI.Button(new Rect(10, 55, 125, 25), "BACK STORY")) 
		{ 
			LoadWindow4();
		}
		
		if (GUI.Button(new Rect(10, 85, 125, 25), "WHO AM I")) GameObject.Find("Error").audio.Play();
		
	}			
	
	public virtual void PodCamera()
	{
		Screen.showCursor = false;
		Screen.lockCursor = true;
		window1open = false;
		window2open = true;
		window3open = false;
		window4open = false;
	}

	/// <summary>
	/// From DEPLOY to LoadLevel takes about 8 s: 0.5 before the doors close, 0.5 of music fade, 2.5
	/// hold, 2 for the hangar shot, then 2.5 in fadeandload.
	/// </summary>
	public virtual IEnumerator  Launch()
	{
			window1open = false;
			window2open = false;
			window3open = false;
			window4open = false;
			GameObject.Find("EdgeFade1").renderer.enabled = false;
			GameObject.Find("EdgeFade2").renderer.enabled = false;
			GameObject.Find("LeftEdge").renderer.enabled = false;
			GameObject.Find("RightEdge").renderer.enabled = false;
			 
			GameObject.Find("Medals").GetComponent(typeof(TextMesh)).active = false;
			GameObject.Find("Robot Kyle S1").animation.Play();
			
			GameObject.Find("LaunchPodCamera").camera.enabled = true;
			GameObject.Find("LaunchPodCamera").animation.Play();
			GameObject.Find("DoorClose").audio.Play();
			GameObject.Find("Booster1").particleEmitter.emit = true;
			GameObject.Find("Booster2").particleEmitter.emit = true;
			
			yield return new WaitForSeconds (0.5f);
			
			GameObject.Find("PodDoorRightClose").animation.Play();
			GameObject.Find("PodDoorLeftClose").animation.Play();
			
			//Fades out the music quick to simulate the sound effect of the hangar opening on the ship
			GameObject.Find("Music").audio.volume = 0.08f; yield return new WaitForSeconds (0.1f);
			GameObject.Find("Music").audio.volume = 0.06f; yield return new WaitForSeconds (0.1f);
			GameObject.Find("Music").audio.volume = 0.04f; yield return new WaitForSeconds (0.1f);
			GameObject.Find("Music").audio.volume = 0.02f; yield return new WaitForSeconds (0.1f);
			GameObject.Find("Music").audio.volume = 0.01f; yield return new WaitForSeconds (0.1f);
			GameObject.Find("Music").audio.volume = 0f;
			
			yield return new WaitForSeconds (2.5f);
			
			// scene is the "Main Room" object found in Start. It is null if no object with that
			// name existed then.
			scene.animation.Play();
			GameObject.Find("PodCamera").camera.enabled = true;
			GameObject.Find("LaunchPodCamera").camera.enabled = false;
			GameObject.Find("HangarRightDoor").animation.Play();
			GameObject.Find("HangarLeftDoor").animation.Play();
			GameObject.Find("Mission1Marker").guiTexture.enabled = false;
			GameObject.Find("SPACESHIP").animation.Play();
			GameObject.Find("PodCamera").animation.Play();
			
			yield return new WaitForSeconds (2);
			
			StartCoroutine(fadeandload());
	}
		
	public virtual IEnumerator  fadeandload()
	{
 
 		// DontRequireReceiver keeps this call from raising an error when neither Fade nor its
 		// parents handle the message.
 		GameObject.Find ("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
 		// This gives the fade time to cover the screen before the loading text and the level
 		// switch.
 		yield return new WaitForSeconds (2.5f);
		((TextMesh)GameObject.Find ("LoadingText").GetComponent(typeof(TextMesh))).text = "Loading...";
		Application.LoadLevel("SurvivalScene Rain");
	}
}
