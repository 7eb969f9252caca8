/*
 * Shows a data-log window while an object tagged "Player" is inside this trigger. Each entry plays
 * the attached audio once. While the player stays inside, OnGUI draws the window with messageText1
 * and messageText2 in a scroll view, zeroes mouse-look sensitivity, disables the weapon manager
 * behaviour and frees the cursor. On the first OnGUI pass after OnTriggerExit, EnableEverything
 * stops the audio and restores all of these.
 */
using System;
using UnityEngine;

[Serializable]
public class DeromaVoice : MonoBehaviour
{
	public Transform target;
	
	private bool upgradeTableOpen;
	public GUIStyle MenuGUI;
	public GUISkin MenuGUI_Skin;
	public GUISkin style;
	
	public bool playAudio;
	public bool windowEnabled;
	
	private bool showText = true;
	
	private Rect windowRect;	
	
	private bool withinDistance;
	
	private GameObject scene;
	
	public string messageText1 = "";
	public string messageText2 = "";
	
	public Vector2 scrollPosition = Vector2.zero;
	
	private GameObject player;
	
	private GameObject WeaponScriptObject;
	
	public bool enableControl = true;
	
	// Use this for initialization
	public void Start()
	{
		// A 700x330 window is centred on the screen size at start, so on 1920x1080 it sits at
		// (610, 390).
		windowRect = new Rect(Screen.width / 2 - 350, Screen.height / 2 - 150, 700, 330);
		scene = GameObject.Find("Scene");
		player = GameObject.FindWithTag("Player");
	}	
	
	public void OnTriggerEnter(Collider other)
	{
		if (!other.CompareTag("Player"))
			return;
		// playAudio is raised just before PlayAudio clears it, so the clip starts once per entry.
		playAudio = true;
		PlayAudio();
	}
	
	public void OnTriggerStay(Collider other)
	{
		if (!other.CompareTag("Player"))
			return;
		// OnTriggerStay runs each physics step while the colliders overlap, so withinDistance
		// stays true until OnTriggerExit clears it.
		withinDistance = true;	
	}
	
	public void OnTriggerExit(Collider other)
	{
		if (!other.CompareTag("Player"))
			return;
		withinDistance = false;
	}	
	
	public void PlayAudio()
	{
		if (playAudio == true)
		{
			Debug.Log("Playing audio");
			playAudio = false;
			audio.Play();
		}
	}
	
	public void OnGUI()
	{
		if (withinDistance == true)
		{
			enableControl = false;
			
			windowRect = GUI.Window(0, windowRect, DoMyWindow, ("A.I. ALEX"));
			showText = false;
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
			// This guard makes the restore happen once. EnableEverything runs on the first pass
			// after the player leaves, and enableControl then stays true until the player enters
			// again.
			if (enableControl == false)
			{
				enableControl = true;
				EnableEverything();	
			}
		}
		
	}
	
	public void EnableEverything()
	{
		upgradeTableOpen = false;
		showText = true;
		playAudio = false;
		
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
		PlayerDamageNew playerStats = (PlayerDamageNew)player.GetComponent("PlayerDamageNew");
		
		GUI.skin = MenuGUI_Skin;

		GUI.Label(new Rect(315, 27, 700, 400), ("DATA LOG"));
		
		// The 445x155 view sits over 94x205 content, so only vertical scrolling occurs, with 50 px
		// of travel. The second message starts 40 px below the first.
		scrollPosition = GUI.BeginScrollView(new Rect(135, 90, 445, 155), scrollPosition, new Rect(0, 0, 94, 205));
			
			GUI.Label(new Rect(0, 0, 200, 380), (messageText1));
			GUI.Label(new Rect(0, 40, 395, 385), (messageText2));
		
		GUI.EndScrollView();
		
		// Switches GUI.skin to style after the window body, so later drawing does not keep
		// MenuGUI_Skin.
		GUI.skin = style;
	}
	
	public void Main()
	{
	}
}
