/*
 * Runs a pause menu and a challenge tracker for one scene. Each frame, Update toggles pause on
 * Escape and copies the main camera's vertical look sensitivity to the weapon camera. It then
 * walks six counters stored in PlayerPrefs, writes progress text onto scene TextMesh objects, and
 * credits UnlockPoints when a milestone flag says it is due. DisableAll and EnableAll freeze and
 * restore time, mouse look, cursor and audio around the pause. While paused, OnGUI draws
 * immediate-mode menus chosen by a set of boolean flags; its buttons flip those flags, change
 * settings, or leave the scene, and the challenge panel also pays three mission-completion
 * credits.
 */
using System;
using UnityEngine;

[Serializable]
public class PauseGameTrainingMode : MonoBehaviour
{
	/// <summary>
	/// Master switch for the menu: OnGUI draws nothing while this is false. Escape in Update sets
	/// it either way; the Resume button and the return-to-hub confirmation clear it.
	/// </summary>
	private bool paused;

	/// <summary>
	/// Assigned to GUI.skin on every OnGUI call while paused, so every control in the menus draws
	/// with it.
	/// </summary>
	public GUISkin MenuGUI_Skin;

	public Texture2D Resume_Button;

	public Texture2D SaveAndQuit_Button;

	public Texture2D Back_Button;

	public Texture2D Options_Button;

	/// <summary>
	/// Drawn as the 700x500 backdrop panel behind the Options, Controls and Challenges panels.
	/// </summary>
	public Texture2D Outline;

	/// <summary>
	/// Background for each 400x80 row in the challenge scroll list.
	/// </summary>
	public Texture2D OutlineChallenge;

	/// <summary>
	/// Shows the Options tab strip and panel. It is set together with one of the four tab flags
	/// below, so two flags are normally true at once while options are open.
	/// </summary>
	private bool InOptionsMenu;

	/// <summary>
	/// Opens the challenge panel; like the other panel flags, it also hides the main button list.
	/// </summary>
	private bool InChallengeMenu;

	/// <summary>
	/// Confirmation for returning to the hub; the separate flag below is the confirmation for
	/// quitting the game.
	/// </summary>
	private bool AreYouSureMenu;

	private bool AreYouSureMenu2;

	/// <summary>
	/// Replaces the Options panel with the key-binding list; its draw block clears InOptionsMenu,
	/// so the two are never drawn together.
	/// </summary>
	private bool InControlsMenu;

	/// <summary>
	/// The four tab flags (graphics, sound, gameplay, statistics) each pick what is drawn inside
	/// the Options panel. Every tab button sets exactly one of them true and the other three false.
	/// </summary>
	private bool InGraphicsMenu;

	private bool InSoundMenu;

	private bool InGameplayMenu;

	private bool InStatisticsMenu;

	public int volMagnitude;

	public string[] allVerticalCamTags;

	/// <summary>
	/// Gates the Escape key in Update; while false, Escape neither pauses nor resumes.
	/// </summary>
	public bool canPause = true;

	/// <summary>
	/// Set only by the ON/OFF buttons on the gameplay tab here. It is public, so its value is
	/// visible to other components.
	/// </summary>
	public bool announcerVoice = true;

	/// <summary>
	/// Set true when Escape pauses and false when Escape resumes.
	/// </summary>
	private bool disabledAlready;

	public string messageText1 = string.Empty;

	/// <summary>
	/// Keeps the challenge list's scroll offset between OnGUI calls. GUI.BeginScrollView takes the
	/// old offset and returns the new one, so without this field the list would snap back on every
	/// draw.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;

	/// <summary>
	/// Assigned to GUI.skin.label by the confirmation, controls and challenge panels.
	/// </summary>
	public GUIStyle MenuGUI;

	/// <summary>
	/// Label style for the text inside the challenge rows.
	/// </summary>
	public GUIStyle MenuGUIText;

	public GameObject particle1;

	public GameObject particle2;

	public GameObject particle3;

	public GameObject particle4;

	public GameObject particle5;

	public GameObject particle6;

	public GameObject particle7;

	public GameObject particle8;

	public GameObject particle9;

	public GameObject particle10;

	public GameObject particle11;

	public GameObject particle12;

	public GameObject particle13;

	public GameObject particle14;

	public GameObject particle15;

	public GameObject particle16;

	public GameObject particle17;

	public GameObject particle18;

	/// <summary>
	/// Filled by Start with the object named "Main Camera"; nothing in this class reads it
	/// afterwards.
	/// </summary>
	private GameObject cameraSensitivity;

	/// <summary>
	/// Update calls GetComponent on this every frame, so it must be assigned in the Inspector
	/// before play.
	/// </summary>
	public GameObject cameraObject;

	public GameObject[] verticalCameras;

	public int sliderIntervals;

	/// <summary>
	/// Backs the Invert Y toggle on the gameplay tab. It starts false and is not read back from the
	/// cameras.
	/// </summary>
	public bool invertcheckbox;

	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator. It looks up the main camera
	/// at once, then sets canPause after two seconds of scaled time. If Time.timeScale were zero at
	/// that point, the wait would not finish.
	/// </summary>
	public virtual System.Collections.IEnumerator Start()
	{
		cameraSensitivity = GameObject.Find("Main Camera");
		yield return new WaitForSeconds(2f);
		canPause = true;
	}

	/// <summary>
	/// Runs every frame, including while paused. Time.timeScale = 0 does not stop Update, so Escape
	/// can still unpause and the challenge checks keep running.
	/// </summary>
	public new virtual void Update()
	{
		// Holds true and is never reassigned, so comparing against it is the same as testing the
		// other boolean directly.
		bool flag = true;
		// Precondition: cameraObject must be set. The component lookup runs on it every frame.
		WaveSpawner waveSpawner = (WaveSpawner)cameraObject.GetComponent("WaveSpawner");
		((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).sensitivityY = ((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).sensitivityY;
		// GetKeyDown is true only on the frame the key goes down, so one press toggles pause
		// exactly once.
		if (Input.GetKeyDown("escape") && canPause == flag)
		{
			// Resuming by Escape also clears every submenu flag. The next pause therefore opens at
			// the main button list rather than the last panel shown.
			if (paused)
			{
				paused = false;
				InOptionsMenu = false;
				AreYouSureMenu = false;
				AreYouSureMenu2 = false;
				InGraphicsMenu = false;
				InSoundMenu = false;
				InGameplayMenu = false;
				InStatisticsMenu = false;
				InChallengeMenu = false;
				InControlsMenu = false;
				// Restores time scale, mouse look, cursor lock and audio, in that order.
				EnableAll();
				disabledAlready = false;
			}
			else if (!InOptionsMenu && !AreYouSureMenu && !AreYouSureMenu2 && !InChallengeMenu)
			{
				paused = true;
				// Freezes time and input before the flag is recorded; OnGUI starts drawing the
				// menu on its next call because paused is now true.
				DisableAll();
				disabledAlready = true;
			}
		}
		// Kill progress bands run from each milestone up to one below the next: [0,50), [50,500),
		// [500,1000), [1000,2500), [2500,5000). Exactly one band matches a count of 0 or more.
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh save shows "0/50".
		if (PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/50");
		}
		// A milestone pays out on a frame where the stored count has reached the threshold and
		// the flag is not yet 2. The flag key runs 0 (not reached), 1 (reached, credit pending),
		// 2 (credited).
		if (PlayerPrefs.GetInt("TotalKills") >= 50 && PlayerPrefs.GetInt("TotalKills50") != 2)
		{
			// The animation plays on the frame the credit is paid.
			GameObject.Find("ChallengeBox1").animation.Play();
			// Both checks run in one pass. A flag at 0 is raised to 1, then the next test sees 1,
			// adds the credit and stores 2, so the first crossing pays within the same frame.
			if (PlayerPrefs.GetInt("TotalKills50") == 0)
			{
				PlayerPrefs.SetInt("TotalKills50", 1);
			}
			if (PlayerPrefs.GetInt("TotalKills50") == 1)
			{
				// UnlockPoints is one shared total for every challenge track here and for the
				// mission rows in OnGUI. It is displayed as CREDITS.
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("TotalKills50", 2);
			}
		}
		// The band edge matches the milestone. At 499 kills the text reads "499/500"; at 500 this
		// band stops and the next one writes "500/1000".
		if (PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/500");
		}
		// Milestones are independent checks, not a chain. If TotalKills jumps from 40 to 600
		// between frames, the 50 and 500 blocks both pay in that frame, and UnlockPoints rises by
		// 2.
		if (PlayerPrefs.GetInt("TotalKills") >= 500 && PlayerPrefs.GetInt("TotalKills500") != 2)
		{
			GameObject.Find("ChallengeBox1").animation.Play();
			if (PlayerPrefs.GetInt("TotalKills500") == 0)
			{
				PlayerPrefs.SetInt("TotalKills500", 1);
			}
			if (PlayerPrefs.GetInt("TotalKills500") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("TotalKills500", 2);
			}
		}
		// Each challenge text needs a GameObject named "Challenge1Text" with a TextMesh in the
		// scene; the result of Find is used without a check.
		if (PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/1000");
		}
		if (PlayerPrefs.GetInt("TotalKills") >= 1000 && PlayerPrefs.GetInt("TotalKills1000") != 2)
		{
			GameObject.Find("ChallengeBox1").animation.Play();
			if (PlayerPrefs.GetInt("TotalKills1000") == 0)
			{
				PlayerPrefs.SetInt("TotalKills1000", 1);
			}
			if (PlayerPrefs.GetInt("TotalKills1000") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("TotalKills1000", 2);
			}
		}
		if (PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/2500");
		}
		if (PlayerPrefs.GetInt("TotalKills") >= 2500 && PlayerPrefs.GetInt("TotalKills2500") != 2)
		{
			GameObject.Find("ChallengeBox1").animation.Play();
			if (PlayerPrefs.GetInt("TotalKills2500") == 0)
			{
				PlayerPrefs.SetInt("TotalKills2500", 1);
			}
			if (PlayerPrefs.GetInt("TotalKills2500") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("TotalKills2500", 2);
			}
		}
		// Last numeric band for kills. From 2500 to 4999 the readout is "n/5000"; the block below
		// takes over at 5000.
		if (PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/5000");
		}
		// Top kill milestone. Past it, no further credit is possible from TotalKills.
		if (PlayerPrefs.GetInt("TotalKills") >= 5000 && PlayerPrefs.GetInt("TotalKills5000") != 2)
		{
			GameObject.Find("ChallengeBox1").animation.Play();
			if (PlayerPrefs.GetInt("TotalKills5000") == 0)
			{
				PlayerPrefs.SetInt("TotalKills5000", 1);
			}
			if (PlayerPrefs.GetInt("TotalKills5000") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("TotalKills5000", 2);
			}
		}
		// From 5000 up only this block writes the text, because the band above stops at 4999. For
		// example, 7200 kills shows "MAX".
		if (PlayerPrefs.GetInt("TotalKills") > 4999)
		{
			((TextMesh)GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
		// Headshot track: writes Challenge2Text and plays ChallengeBox2. Milestones are 10, 50,
		// 150, 500, 1000 and 2500, each with its own HeadShotN flag key.
		if (PlayerPrefs.GetInt("HeadShot") > 0 && PlayerPrefs.GetInt("HeadShot") < 10)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/10");
		}
		// Same two-step flag pattern as the kill track. A count of 12 with HeadShot10 at 0 credits
		// one point this frame and stores 2 in HeadShot10.
		if (PlayerPrefs.GetInt("HeadShot") >= 10 && PlayerPrefs.GetInt("HeadShot10") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot10") == 0)
			{
				PlayerPrefs.SetInt("HeadShot10", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot10") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot10", 2);
			}
		}
		// With 37 headshots this band matches (9 < 37 < 50), and the text becomes "37/50".
		if (PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/50");
		}
		if (PlayerPrefs.GetInt("HeadShot") >= 50 && PlayerPrefs.GetInt("HeadShot50") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot50") == 0)
			{
				PlayerPrefs.SetInt("HeadShot50", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot50") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot50", 2);
			}
		}
		if (PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/150");
		}
		if (PlayerPrefs.GetInt("HeadShot") >= 150 && PlayerPrefs.GetInt("HeadShot150") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot150") == 0)
			{
				PlayerPrefs.SetInt("HeadShot150", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot150") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot150", 2);
			}
		}
		// Bands stay disjoint: 149 falls in [50,150) and shows "149/150", while 150 moves to
		// "150/500".
		if (PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/500");
		}
		if (PlayerPrefs.GetInt("HeadShot") >= 500 && PlayerPrefs.GetInt("HeadShot500") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot500") == 0)
			{
				PlayerPrefs.SetInt("HeadShot500", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot500") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot500", 2);
			}
		}
		if (PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/1000");
		}
		// Reaching 1000 pays this milestone. The display band for the same count, [1000,2500), is
		// handled by the next block.
		if (PlayerPrefs.GetInt("HeadShot") >= 1000 && PlayerPrefs.GetInt("HeadShot1000") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot1000") == 0)
			{
				PlayerPrefs.SetInt("HeadShot1000", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot1000") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot1000", 2);
			}
		}
		if (PlayerPrefs.GetInt("HeadShot") > 999 && PlayerPrefs.GetInt("HeadShot") < 2500)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/2500");
		}
		if (PlayerPrefs.GetInt("HeadShot") >= 2500 && PlayerPrefs.GetInt("HeadShot2500") != 2)
		{
			GameObject.Find("ChallengeBox2").animation.Play();
			if (PlayerPrefs.GetInt("HeadShot2500") == 0)
			{
				PlayerPrefs.SetInt("HeadShot2500", 1);
			}
			if (PlayerPrefs.GetInt("HeadShot2500") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("HeadShot2500", 2);
			}
		}
		// Headshots from 2500 up show "MAX", since the last numeric band ends at 2499.
		if (PlayerPrefs.GetInt("HeadShot") > 2499)
		{
			((TextMesh)GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
		// Crawler track, keyed BeastKill: writes Challenge3Text and plays ChallengeBox3.
		// Milestones are 10, 25, 50, 100, 250 and 750, and each has a matching BeastKillN flag
		// key.
		if (PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/10");
		}
		// Same pattern: for example, 10 beast kills with BeastKill10 unset (reads 0) pays one
		// point and stores 2.
		if (PlayerPrefs.GetInt("BeastKill") >= 10 && PlayerPrefs.GetInt("BeastKill10") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill10") == 0)
			{
				PlayerPrefs.SetInt("BeastKill10", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill10") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill10", 2);
			}
		}
		if (PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/25");
		}
		if (PlayerPrefs.GetInt("BeastKill") >= 25 && PlayerPrefs.GetInt("BeastKill25") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill25") == 0)
			{
				PlayerPrefs.SetInt("BeastKill25", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill25") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill25", 2);
			}
		}
		if (PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/50");
		}
		if (PlayerPrefs.GetInt("BeastKill") >= 50 && PlayerPrefs.GetInt("BeastKill50") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill50") == 0)
			{
				PlayerPrefs.SetInt("BeastKill50", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill50") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill50", 2);
			}
		}
		// Example: 64 beast kills falls in [50,100) and shows "64/100".
		if (PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/100");
		}
		if (PlayerPrefs.GetInt("BeastKill") >= 100 && PlayerPrefs.GetInt("BeastKill100") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill100") == 0)
			{
				PlayerPrefs.SetInt("BeastKill100", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill100") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill100", 2);
			}
		}
		if (PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 250)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/250");
		}
		if (PlayerPrefs.GetInt("BeastKill") >= 250 && PlayerPrefs.GetInt("BeastKill250") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill250") == 0)
			{
				PlayerPrefs.SetInt("BeastKill250", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill250") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill250", 2);
			}
		}
		if (PlayerPrefs.GetInt("BeastKill") > 249 && PlayerPrefs.GetInt("BeastKill") < 750)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/750");
		}
		// Highest beast milestone; from 750 up the text block below shows "MAX".
		if (PlayerPrefs.GetInt("BeastKill") >= 750 && PlayerPrefs.GetInt("BeastKill750") != 2)
		{
			GameObject.Find("ChallengeBox3").animation.Play();
			if (PlayerPrefs.GetInt("BeastKill750") == 0)
			{
				PlayerPrefs.SetInt("BeastKill750", 1);
			}
			if (PlayerPrefs.GetInt("BeastKill750") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BeastKill750", 2);
			}
		}
		if (PlayerPrefs.GetInt("BeastKill") > 749)
		{
			((TextMesh)GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
		// Boss track, keyed BossKill: writes Challenge4Text and plays ChallengeBox4. Its
		// milestones are 2, 5, 25 and 75, much smaller steps than the other tracks.
		if (PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2)
		{
			((TextMesh)GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/2");
		}
		// The first boss milestone pays at 2 kills. One kill shows "1/2" and pays nothing.
		if (PlayerPrefs.GetInt("BossKill") >= 2 && PlayerPrefs.GetInt("BossKill2") != 2)
		{
			GameObject.Find("ChallengeBox4").animation.Play();
			if (PlayerPrefs.GetInt("BossKill2") == 0)
			{
				PlayerPrefs.SetInt("BossKill2", 1);
			}
			if (PlayerPrefs.GetInt("BossKill2") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BossKill2", 2);
			}
		}
		// Example: 3 boss kills lies in [2,5) and reads "3/5".
		if (PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5)
		{
			((TextMesh)GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/5");
		}
		if (PlayerPrefs.GetInt("BossKill") >= 5 && PlayerPrefs.GetInt("BossKill5") != 2)
		{
			GameObject.Find("ChallengeBox4").animation.Play();
			if (PlayerPrefs.GetInt("BossKill5") == 0)
			{
				PlayerPrefs.SetInt("BossKill5", 1);
			}
			if (PlayerPrefs.GetInt("BossKill5") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BossKill5", 2);
			}
		}
		if (PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25)
		{
			((TextMesh)GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/25");
		}
		if (PlayerPrefs.GetInt("BossKill") >= 25 && PlayerPrefs.GetInt("BossKill25") != 2)
		{
			GameObject.Find("ChallengeBox4").animation.Play();
			if (PlayerPrefs.GetInt("BossKill25") == 0)
			{
				PlayerPrefs.SetInt("BossKill25", 1);
			}
			if (PlayerPrefs.GetInt("BossKill25") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BossKill25", 2);
			}
		}
		if (PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 75)
		{
			((TextMesh)GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/75");
		}
		// Last boss milestone; counts above 74 show "MAX" in the block after it.
		if (PlayerPrefs.GetInt("BossKill") >= 75 && PlayerPrefs.GetInt("BossKill75") != 2)
		{
			GameObject.Find("ChallengeBox4").animation.Play();
			if (PlayerPrefs.GetInt("BossKill75") == 0)
			{
				PlayerPrefs.SetInt("BossKill75", 1);
			}
			if (PlayerPrefs.GetInt("BossKill75") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("BossKill75", 2);
			}
		}
		if (PlayerPrefs.GetInt("BossKill") > 74)
		{
			((TextMesh)GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
		// Orb track, keyed OrbKill: writes Challenge6Text and plays ChallengeBox6. Milestones are
		// 5, 25, 50 and 100.
		if (PlayerPrefs.GetInt("OrbKill") > -1 && PlayerPrefs.GetInt("OrbKill") < 5)
		{
			((TextMesh)GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/5");
		}
		// Same credit pattern; for example, 5 orb kills pays once and stores 2 in OrbKill5.
		if (PlayerPrefs.GetInt("OrbKill") >= 5 && PlayerPrefs.GetInt("OrbKill5") != 2)
		{
			GameObject.Find("ChallengeBox6").animation.Play();
			if (PlayerPrefs.GetInt("OrbKill5") == 0)
			{
				PlayerPrefs.SetInt("OrbKill5", 1);
			}
			if (PlayerPrefs.GetInt("OrbKill5") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("OrbKill5", 2);
			}
		}
		if (PlayerPrefs.GetInt("OrbKill") > 4 && PlayerPrefs.GetInt("OrbKill") < 25)
		{
			((TextMesh)GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/25");
		}
		if (PlayerPrefs.GetInt("OrbKill") >= 25 && PlayerPrefs.GetInt("OrbKill25") != 2)
		{
			GameObject.Find("ChallengeBox6").animation.Play();
			if (PlayerPrefs.GetInt("OrbKill25") == 0)
			{
				PlayerPrefs.SetInt("OrbKill25", 1);
			}
			if (PlayerPrefs.GetInt("OrbKill25") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("OrbKill25", 2);
			}
		}
		if (PlayerPrefs.GetInt("OrbKill") > 24 && PlayerPrefs.GetInt("OrbKill") < 50)
		{
			((TextMesh)GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/50");
		}
		if (PlayerPrefs.GetInt("OrbKill") >= 50 && PlayerPrefs.GetInt("OrbKill50") != 2)
		{
			GameObject.Find("ChallengeBox6").animation.Play();
			if (PlayerPrefs.GetInt("OrbKill50") == 0)
			{
				PlayerPrefs.SetInt("OrbKill50", 1);
			}
			if (PlayerPrefs.GetInt("OrbKill50") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("OrbKill50", 2);
			}
		}
		// Example: 80 orb kills reads "80/100"; 100 or more reads "MAX".
		if (PlayerPrefs.GetInt("OrbKill") > 49 && PlayerPrefs.GetInt("OrbKill") < 100)
		{
			((TextMesh)GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/100");
		}
		if (PlayerPrefs.GetInt("OrbKill") >= 100 && PlayerPrefs.GetInt("OrbKill100") != 2)
		{
			GameObject.Find("ChallengeBox6").animation.Play();
			if (PlayerPrefs.GetInt("OrbKill100") == 0)
			{
				PlayerPrefs.SetInt("OrbKill100", 1);
			}
			if (PlayerPrefs.GetInt("OrbKill100") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("OrbKill100", 2);
			}
		}
		if (PlayerPrefs.GetInt("OrbKill") > 99)
		{
			((TextMesh)GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
		// Wave track, keyed WaveCompleted: writes Challenge5Text and plays ChallengeBox5.
		// Milestones are 5, 25, 75, 150 and 300.
		if (PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/5");
		}
		// Same pattern; a save that already has 30 completed waves and no flags set pays the 5 and
		// 25 milestones together on the first frame.
		if (PlayerPrefs.GetInt("WaveCompleted") >= 5 && PlayerPrefs.GetInt("WaveCompleted5") != 2)
		{
			GameObject.Find("ChallengeBox5").animation.Play();
			if (PlayerPrefs.GetInt("WaveCompleted5") == 0)
			{
				PlayerPrefs.SetInt("WaveCompleted5", 1);
			}
			if (PlayerPrefs.GetInt("WaveCompleted5") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("WaveCompleted5", 2);
			}
		}
		if (PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/25");
		}
		if (PlayerPrefs.GetInt("WaveCompleted") >= 25 && PlayerPrefs.GetInt("WaveCompleted25") != 2)
		{
			GameObject.Find("ChallengeBox5").animation.Play();
			if (PlayerPrefs.GetInt("WaveCompleted25") == 0)
			{
				PlayerPrefs.SetInt("WaveCompleted25", 1);
			}
			if (PlayerPrefs.GetInt("WaveCompleted25") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("WaveCompleted25", 2);
			}
		}
		if (PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/75");
		}
		if (PlayerPrefs.GetInt("WaveCompleted") >= 75 && PlayerPrefs.GetInt("WaveCompleted75") != 2)
		{
			GameObject.Find("ChallengeBox5").animation.Play();
			if (PlayerPrefs.GetInt("WaveCompleted75") == 0)
			{
				PlayerPrefs.SetInt("WaveCompleted75", 1);
			}
			if (PlayerPrefs.GetInt("WaveCompleted75") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("WaveCompleted75", 2);
			}
		}
		// Example: 120 completed waves is in [75,150) and reads "120/150".
		if (PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/150");
		}
		if (PlayerPrefs.GetInt("WaveCompleted") >= 150 && PlayerPrefs.GetInt("WaveCompleted150") != 2)
		{
			GameObject.Find("ChallengeBox5").animation.Play();
			if (PlayerPrefs.GetInt("WaveCompleted150") == 0)
			{
				PlayerPrefs.SetInt("WaveCompleted150", 1);
			}
			if (PlayerPrefs.GetInt("WaveCompleted150") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("WaveCompleted150", 2);
			}
		}
		if (PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/300");
		}
		// Highest wave milestone; 300 and above reads "MAX" through the final block.
		if (PlayerPrefs.GetInt("WaveCompleted") >= 300 && PlayerPrefs.GetInt("WaveCompleted300") != 2)
		{
			GameObject.Find("ChallengeBox5").animation.Play();
			if (PlayerPrefs.GetInt("WaveCompleted300") == 0)
			{
				PlayerPrefs.SetInt("WaveCompleted300", 1);
			}
			if (PlayerPrefs.GetInt("WaveCompleted300") == 1)
			{
				PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
				PlayerPrefs.SetInt("WaveCompleted300", 2);
			}
		}
		if (PlayerPrefs.GetInt("WaveCompleted") > 299)
		{
			((TextMesh)GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh))).text = "MAX";
		}
	}

	/// <summary>
	/// Puts the game into its paused state. Setting timeScale to 0 stops scaled time and physics.
	/// Turning off MouseLook on the objects tagged WeaponCamera, MainCamera and Player stops view
	/// rotation. The cursor is freed for the menu, and all audio is paused. Each tagged object must
	/// exist and carry a MouseLook component.
	/// </summary>
	public virtual void DisableAll()
	{
		Time.timeScale = 0f;
		// GetComponent(string) returns a plain Component, so the Boo runtime helper sets "enabled"
		// by name at run time.
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", false);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", false);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", false);
		Screen.lockCursor = false;
		Screen.showCursor = true;
		// Pauses every AudioSource through the listener until EnableAll clears it.
		AudioListener.pause = true;
	}

	/// <summary>
	/// Mirror image of DisableAll: it restores time scale 1, re-enables the three MouseLook
	/// components, locks and hides the cursor, and resumes audio.
	/// </summary>
	public virtual void EnableAll()
	{
		Time.timeScale = 1f;
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", true);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", true);
		Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", true);
		Screen.lockCursor = true;
		Screen.showCursor = false;
		AudioListener.pause = false;
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame, once per GUI event such as layout and repaint.
	/// Every block here therefore redraws its controls from the flags on each call, and a button's
	/// action runs on the call where the click is detected.
	/// </summary>
	public virtual void OnGUI()
	{
		bool flag = true;
		// While not paused, nothing is drawn and no menu flag changes.
		if (paused)
		{
			GUI.skin = MenuGUI_Skin;
			// Re-applied on every draw so the cursor stays free while the menu is up.
			Screen.lockCursor = false;
			// An empty box the size of the screen acts as the menu backdrop behind every panel.
			GUI.Box(new Rect(0f, 0f, Screen.width - 0, Screen.height - 0), string.Empty);
			// The main button list shows only when every panel flag is clear, so opening any panel
			// hides it until that panel is closed.
			if (!InOptionsMenu && !AreYouSureMenu && !AreYouSureMenu2 && !InChallengeMenu && !InControlsMenu && !InGraphicsMenu && !InSoundMenu && !InGameplayMenu && !InStatisticsMenu)
			{
				// Buttons are 250x45, centred horizontally, and stacked 50 px apart from -110 to
				// +90 around mid-height. On a 1920x1080 screen, Resume sits at x 835, y 430.
				if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 110, 250f, 45f), "Resume"))
				{
					// Resume repeats EnableAll's steps inline and clears paused, so OnGUI stops
					// drawing on the next call.
					paused = false;
					Time.timeScale = 1f;
					Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", true);
					Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", true);
					Boo.Lang.Runtime.RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", true);
					Screen.lockCursor = true;
					Screen.showCursor = false;
					AudioListener.pause = false;
				}
				// Opens the hub confirmation; leaving happens only on its Yes button.
				if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 + 40, 250f, 45f), "RETURN TO HUB"))
				{
					AreYouSureMenu = true;
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 + 90, 250f, 45f), "Quit Game"))
				{
					AreYouSureMenu2 = true;
				}
				// Options opens with the Graphics tab already selected.
				if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 60, 250f, 45f), "Options"))
				{
					InOptionsMenu = true;
					InGraphicsMenu = true;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = false;
				}
				// Shows the challenge list; the main list hides because InChallengeMenu is now
				// set.
				if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 10, 250f, 45f), "Challenges"))
				{
					InChallengeMenu = true;
				}
			}
			// The panel and tab strip are drawn before the tab content blocks below. Content drawn
			// later in the same call appears on top of the Outline texture.
			if (InOptionsMenu)
			{
				GUI.DrawTexture(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 250, 700f, 500f), Outline);
				// Clears every options-related flag, which brings back the main list on the next
				// draw.
				if (GUI.Button(new Rect(Screen.width / 2 - 335, Screen.height / 2 - 247, 110f, 35f), "Return"))
				{
					InOptionsMenu = false;
					InGraphicsMenu = false;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = false;
					InControlsMenu = false;
				}
				// Swaps the Options panel for the Controls panel; Controls has its own Return
				// button that comes back to Options.
				if (GUI.Button(new Rect(Screen.width / 2 - 335, Screen.height / 2 + 190, 130f, 45f), "Controls"))
				{
					InOptionsMenu = false;
					InControlsMenu = true;
					InGraphicsMenu = false;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = false;
				}
				// The tab buttons change only the four tab flags and leave InOptionsMenu set, so
				// the strip stays visible.
				if (GUI.Button(new Rect(Screen.width / 2 - 195, Screen.height / 2 - 247, 130f, 45f), "GRAPHICS"))
				{
					InGraphicsMenu = true;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = false;
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height / 2 - 247, 100f, 45f), "SOUND"))
				{
					InGraphicsMenu = false;
					InSoundMenu = true;
					InGameplayMenu = false;
					InStatisticsMenu = false;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 45, Screen.height / 2 - 247, 130f, 45f), "GAMEPLAY"))
				{
					InGraphicsMenu = false;
					InSoundMenu = false;
					InGameplayMenu = true;
					InStatisticsMenu = false;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 180, Screen.height / 2 - 247, 155f, 45f), "STATISTICS"))
				{
					InGraphicsMenu = false;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = true;
				}
			}
			// Tab content blocks test their own flag only. The Options panel's Return clears these
			// flags, so content does not outlive the panel.
			if (InGraphicsMenu)
			{
				GUI.Label(new Rect(Screen.width / 2 - 315, Screen.height / 2 - 135, 350f, 100f), "OVERALL");
				if (GUI.Button(new Rect(Screen.width / 2 - 195, Screen.height / 2 - 155, 260f, 40f), "LOWER"))
				{
					// Steps the quality level down by one. Passing false asks Unity not to apply
					// the costly changes, such as anti-aliasing, right away.
					QualitySettings.DecreaseLevel(false);
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 75, Screen.height / 2 - 155, 260f, 40f), "RAISE"))
				{
					QualitySettings.IncreaseLevel(false);
				}
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 77, 350f, 100f), "LIGHTING");
				// The four lighting buttons set the per-pixel light limit to 1, 2, 3 or 4. Lights
				// beyond the limit fall back to cheaper lighting.
				if (GUI.Button(new Rect(Screen.width / 2 - 195, Screen.height / 2 - 95, 120f, 40f), "MUDDY"))
				{
					QualitySettings.pixelLightCount = 1;
				}
				if (GUI.Button(new Rect(Screen.width / 2 - 59, Screen.height / 2 - 95, 120f, 40f), "POOR"))
				{
					QualitySettings.pixelLightCount = 2;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 77, Screen.height / 2 - 95, 120f, 40f), "DECENT"))
				{
					QualitySettings.pixelLightCount = 3;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 214, Screen.height / 2 - 95, 120f, 40f), "GREAT"))
				{
					QualitySettings.pixelLightCount = 4;
				}
			}
			// Inside a GUILayout area, GUI.Label positions are relative to the area. The volume
			// text lands 540 px right and 100 px down from the area's corner.
			if (InSoundMenu)
			{
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 150, 580f, 500f));
				GUI.skin = MenuGUI_Skin;
				// Shows the raw float, for example "0.75", not a percentage.
				GUI.Label(new Rect(540f, 100f, 50f, 20f), AudioListener.volume.ToString());
				GUILayout.Label("MASTER VOLUME");
				// The slider writes AudioListener.volume directly on each draw, so the change is
				// heard at once, in the range 0 to 1.
				AudioListener.volume = GUILayout.HorizontalSlider(AudioListener.volume, 0f, 1f);
				GUILayout.EndArea();
			}
			// Gameplay tab: display mode, announcer switch, look sensitivity and Y inversion.
			if (InGameplayMenu)
			{
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 135, 350f, 100f), "DISPLAY");
				if (GUI.Button(new Rect(Screen.width / 2 - 195, Screen.height / 2 - 155, 260f, 40f), "FULL SCREEN"))
				{
					// Switches to full screen at the current resolution; WINDOWED clears the same
					// property.
					Screen.fullScreen = true;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 75, Screen.height / 2 - 155, 260f, 40f), "WINDOWED"))
				{
					Screen.fullScreen = false;
				}
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 77, 350f, 100f), "ANNOUNCER");
				if (GUI.Button(new Rect(Screen.width / 2 - 195, Screen.height / 2 - 95, 260f, 40f), "ON"))
				{
					announcerVoice = true;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 75, Screen.height / 2 - 95, 220f, 40f), "OFF"))
				{
					announcerVoice = false;
				}
				// Exactly one of the ON/OFF labels is drawn, matching announcerVoice.
				if (announcerVoice == flag)
				{
					GUI.Label(new Rect(Screen.width / 2 + 305, Screen.height / 2 - 77, 350f, 100f), "ON");
				}
				if (!announcerVoice)
				{
					GUI.Label(new Rect(Screen.width / 2 + 305, Screen.height / 2 - 77, 350f, 100f), "OFF");
				}
				GUI.Label(new Rect(Screen.width / 2 - 82, Screen.height / 2 - 10, 350f, 100f), "MOUSE SENSITIVITY");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 27, 350f, 100f), "VERTICAL");
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 67, 350f, 100f), "HORIZONTAL");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 105, 350f, 100f), "INVERT Y");
				// Each sensitivity slider gets its own layout area so it lines up with its label
				// on the left.
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 170, Screen.height / 2 + 28, 470f, 500f));
				GUI.skin = MenuGUI_Skin;
				((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent(typeof(MouseLook))).sensitivityY = GUILayout.HorizontalSlider(((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent(typeof(MouseLook))).sensitivityY, 0.5f, 12f);
				GUILayout.EndArea();
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 170, Screen.height / 2 + 68, 470f, 500f));
				GUI.skin = MenuGUI_Skin;
				((MouseLook)GameObject.FindWithTag("Player").GetComponent(typeof(MouseLook))).sensitivityX = GUILayout.HorizontalSlider(((MouseLook)GameObject.FindWithTag("Player").GetComponent(typeof(MouseLook))).sensitivityX, 0.5f, 12f);
				GUILayout.EndArea();
				// The toggle's state comes from the field, not from the cameras.
				invertcheckbox = GUI.Toggle(new Rect(Screen.width / 2 - 180, Screen.height / 2 + 95, 20f, 25f), invertcheckbox, string.Empty);
				// Writes invertY to both cameras on every draw while this tab is open. Opening the
				// tab therefore pushes the field's value to the cameras even without a click.
				if (invertcheckbox == flag)
				{
					((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).invertY = true;
					((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).invertY = true;
				}
				else if (!invertcheckbox)
				{
					((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).invertY = false;
					((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).invertY = false;
				}
			}
			// Read-only totals drawn straight from PlayerPrefs. Credits shows the same
			// UnlockPoints total the challenge tracks add to.
			if (InStatisticsMenu)
			{
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 135, 350f, 100f), "TOTALS");
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 85, 400f, 380f), "KILLS: ");
				// Adding an int to string.Empty through the Boo helper turns the count into its
				// decimal text, for example 37 becomes "37".
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 85, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 55, 400f, 380f), "HEADSHOTS: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 55, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 - 25, 400f, 380f), "WAVES COMPLETED: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 - 25, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 5, 400f, 380f), "DESTROYER KILLS: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 5, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 35, 400f, 380f), "CRAWLER KILLS: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 35, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 65, 400f, 380f), "ENFORCER KILLS: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 65, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), string.Empty));
				GUI.Label(new Rect(Screen.width / 2 - 320, Screen.height / 2 + 145, 400f, 380f), "CREDITS: ");
				GUI.Label(new Rect(Screen.width / 2 + 130, Screen.height / 2 + 145, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), string.Empty));
			}
			// Confirmation for leaving to the hub. No simply clears the flag and returns to the
			// main list.
			if (AreYouSureMenu)
			{
				// GUI.skin is MenuGUI_Skin here, so this replaces that skin's label style. The
				// change stays in effect for labels in later draws until another panel assigns a
				// different style.
				GUI.skin.label = MenuGUI;
				GUI.Label(new Rect(Screen.width / 2 - 85, Screen.height / 2 - 35, 300f, 100f), "Are you sure?");
				if (GUI.Button(new Rect(Screen.width / 2 - 170, Screen.height / 2, 150f, 57f), "No"))
				{
					AreYouSureMenu = false;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 20, Screen.height / 2, 150f, 57f), "Yes"))
				{
					paused = false;
					// Saves the current scene's name under SceneToLoad before switching scenes.
					PlayerPrefs.SetString("SceneToLoad", Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, Application.loadedLevelName));
					// Time scale, cursor lock and audio pause are global and survive a level load,
					// so they are restored before leaving. Without this step, the next scene would
					// start frozen and silent.
					EnableAll();
					Application.LoadLevel("Survival Menu Walk New");
				}
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 150, 600f, 500f));
				GUILayout.EndArea();
			}
			if (AreYouSureMenu2)
			{
				GUI.skin.label = MenuGUI;
				GUI.Label(new Rect(Screen.width / 2 - 85, Screen.height / 2 - 35, 300f, 100f), "Are you sure?");
				if (GUI.Button(new Rect(Screen.width / 2 - 170, Screen.height / 2, 150f, 57f), "No"))
				{
					AreYouSureMenu2 = false;
				}
				if (GUI.Button(new Rect(Screen.width / 2 + 20, Screen.height / 2, 150f, 57f), "Yes"))
				{
					// Application.Quit ends a built player; it does nothing inside the editor.
					Application.Quit();
				}
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 150, 600f, 500f));
				GUILayout.EndArea();
			}
			// Controls panel: a fixed list of key bindings over the Outline backdrop.
			if (InControlsMenu)
			{
				// Cleared on every draw so the Options panel and tab strip never show under this
				// one.
				InOptionsMenu = false;
				GUI.skin.label = MenuGUI;
				GUI.DrawTexture(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 250, 700f, 500f), Outline);
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 135, 350f, 100f), "Left Mouse Button to fire");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 105, 500f, 100f), "Right Mouse Button to Aim Down Sights");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 75, 500f, 100f), "Space Bar to Jump");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 45, 500f, 100f), "Ctrl to Crouch");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 - 15, 500f, 100f), "Z to Kick");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 15, 500f, 100f), "F to throw a Frag Grenade");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 45, 500f, 100f), "G to throw a Pulse Grenade");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 105, 500f, 100f), "V to place mine type 1");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 135, 500f, 100f), "B to place mine type 2");
				GUI.Label(new Rect(Screen.width / 2 - 310, Screen.height / 2 + 165, 500f, 100f), "Q to Equip/Remove Visor");
				// Returns to Options with the Graphics tab selected, the same state the Options
				// button opens in.
				if (GUI.Button(new Rect(Screen.width / 2 - 335, Screen.height / 2 - 247, 130f, 45f), "Return"))
				{
					InControlsMenu = false;
					InOptionsMenu = true;
					InGraphicsMenu = true;
					InSoundMenu = false;
					InGameplayMenu = false;
					InStatisticsMenu = false;
				}
			}
			// Challenge panel: a scrolling list of nine rows, each with a description and a
			// progress readout.
			if (InChallengeMenu)
			{
				GUI.skin.label = MenuGUI;
				GUI.DrawTexture(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 250, 700f, 500f), Outline);
				GUI.Label(new Rect(Screen.width / 2 - 65, Screen.height / 2 - 185, 300f, 100f), "Challenges");
				// Shows the shared UnlockPoints total, for example "CREDITS: 4".
				GUI.Label(new Rect(Screen.width / 2 + 115, Screen.height / 2 - 225, 300f, 100f), Boo.Lang.Runtime.RuntimeServices.op_Addition("CREDITS: ", PlayerPrefs.GetInt("UnlockPoints")));
				if (GUI.Button(new Rect(Screen.width / 2 - 335, Screen.height / 2 - 247, 130f, 35f), "Return"))
				{
					InChallengeMenu = false;
				}
				GUILayout.BeginArea(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 150, 630f, 500f));
				// The viewport is 625x365 and the content is 905 tall, so the list scrolls up to
				// 540 px. Rows sit every 100 px from y 5 to y 805, and the last row ends at 885.
				scrollPosition = GUI.BeginScrollView(new Rect(0f, 0f, 625f, 365f), scrollPosition, new Rect(0f, 0f, 355f, 905f));
				GUI.skin.label = MenuGUIText;
				GUI.DrawTexture(new Rect(0f, 5f, 400f, 80f), OutlineChallenge);
				// Each row's labels sit 35 px below its texture top. The headshot text at 140
				// falls in the second row (texture at 105), and the kill text at 40 falls in the
				// first (texture at 5), even though the headshot code comes first.
				GUI.Label(new Rect(10f, 140f, 400f, 380f), "Kill an enemy with a headshot");
				// Same bands as Update but starting above -1, so zero headshots reads "0/10" here.
				if (PlayerPrefs.GetInt("HeadShot") > -1 && PlayerPrefs.GetInt("HeadShot") < 10)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/10"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/50"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/150"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/500"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/1000"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 999 && PlayerPrefs.GetInt("HeadShot") < 2500)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/2500"));
				}
				if (PlayerPrefs.GetInt("HeadShot") > 2499)
				{
					GUI.Label(new Rect(300f, 140f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 105f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 40f, 400f, 380f), "Kill an enemy");
				// Kill readout for the first row. It uses the same bands as Update, for example
				// 620 kills shows "620/1000".
				if (PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/50"));
				}
				if (PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/500"));
				}
				if (PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/1000"));
				}
				if (PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/2500"));
				}
				if (PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/5000"));
				}
				if (PlayerPrefs.GetInt("TotalKills") > 4999)
				{
					GUI.Label(new Rect(300f, 40f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 205f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 240f, 400f, 380f), "Complete a wave");
				// Wave readout, third row; for example, 20 waves reads "20/25".
				if (PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/5"));
				}
				if (PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/25"));
				}
				if (PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/75"));
				}
				if (PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/150"));
				}
				if (PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/300"));
				}
				if (PlayerPrefs.GetInt("WaveCompleted") > 299)
				{
					GUI.Label(new Rect(300f, 240f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 305f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 340f, 400f, 380f), "Defeat a Destroyer");
				// Boss readout, fourth row; the first band ends at 1, so 0 or 1 kills reads "n/2".
				if (PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2)
				{
					GUI.Label(new Rect(300f, 340f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/2"));
				}
				if (PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5)
				{
					GUI.Label(new Rect(300f, 340f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/5"));
				}
				if (PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25)
				{
					GUI.Label(new Rect(300f, 340f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/25"));
				}
				if (PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 75)
				{
					GUI.Label(new Rect(300f, 340f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/75"));
				}
				if (PlayerPrefs.GetInt("BossKill") > 74)
				{
					GUI.Label(new Rect(300f, 340f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 405f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 440f, 400f, 380f), "Kill a Crawler");
				// Beast readout, fifth row; for example, 300 beast kills reads "300/750".
				if (PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/10"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/25"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/50"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/100"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 250)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/250"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 249 && PlayerPrefs.GetInt("BeastKill") < 750)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/750"));
				}
				if (PlayerPrefs.GetInt("BeastKill") > 749)
				{
					GUI.Label(new Rect(300f, 440f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 505f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 540f, 400f, 380f), "Kill an Enforcer");
				// Orb readout, sixth row; 100 or more reads "MAX".
				if (PlayerPrefs.GetInt("OrbKill") > -1 && PlayerPrefs.GetInt("OrbKill") < 5)
				{
					GUI.Label(new Rect(300f, 540f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/5"));
				}
				if (PlayerPrefs.GetInt("OrbKill") > 4 && PlayerPrefs.GetInt("OrbKill") < 25)
				{
					GUI.Label(new Rect(300f, 540f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/25"));
				}
				if (PlayerPrefs.GetInt("OrbKill") > 24 && PlayerPrefs.GetInt("OrbKill") < 50)
				{
					GUI.Label(new Rect(300f, 540f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/50"));
				}
				if (PlayerPrefs.GetInt("OrbKill") > 49 && PlayerPrefs.GetInt("OrbKill") < 100)
				{
					GUI.Label(new Rect(300f, 540f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/100"));
				}
				if (PlayerPrefs.GetInt("OrbKill") > 99)
				{
					GUI.Label(new Rect(300f, 540f, 400f, 380f), "MAX");
				}
				GUI.DrawTexture(new Rect(0f, 605f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 640f, 400f, 380f), "Complete a mission on Recruit");
				// The mission rows read a per-difficulty value: 0 shows "0/1", and anything above
				// 0 shows "MAX". The value 1 means a credit is due, and 2 means it has been paid.
				if (PlayerPrefs.GetInt("RecruitSetCompleted") > -1 && PlayerPrefs.GetInt("RecruitSetCompleted") < 1)
				{
					GUI.Label(new Rect(300f, 640f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("RecruitSetCompleted"), "/1"));
				}
				if (PlayerPrefs.GetInt("RecruitSetCompleted") > 0)
				{
					GUI.Label(new Rect(300f, 640f, 400f, 380f), "MAX");
				}
				// At value 1 this draws the same "MAX" label a second time and writes a log line.
				// It runs only on this draw, because the next block moves the value to 2.
				if (PlayerPrefs.GetInt("RecruitSetCompleted") == 1)
				{
					GUI.Label(new Rect(300f, 640f, 400f, 380f), "MAX");
					Debug.Log("Recruit Set Completed");
				}
				// These mission credits are paid only while the challenge panel is open and drawn,
				// unlike the milestone credits, which Update pays every frame. Storing 2 right
				// after adding the point keeps the repeated OnGUI calls from paying twice.
				if (PlayerPrefs.GetInt("RecruitSetCompleted") == 1)
				{
					PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
					PlayerPrefs.SetInt("RecruitSetCompleted", 2);
				}
				GUI.DrawTexture(new Rect(0f, 705f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 740f, 400f, 380f), "Complete a mission on Hero");
				if (PlayerPrefs.GetInt("HeroSetCompleted") > -1 && PlayerPrefs.GetInt("HeroSetCompleted") < 1)
				{
					GUI.Label(new Rect(300f, 740f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeroSetCompleted"), "/1"));
				}
				if (PlayerPrefs.GetInt("HeroSetCompleted") > 0)
				{
					GUI.Label(new Rect(300f, 740f, 400f, 380f), "MAX");
				}
				// Hero row: the credit, the log line and the move to 2 happen together in this
				// block.
				if (PlayerPrefs.GetInt("HeroSetCompleted") == 1)
				{
					PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
					Debug.Log("Hero Set Completed");
					PlayerPrefs.SetInt("HeroSetCompleted", 2);
				}
				GUI.DrawTexture(new Rect(0f, 805f, 400f, 80f), OutlineChallenge);
				GUI.Label(new Rect(10f, 840f, 400f, 380f), "Complete a mission on Elite");
				if (PlayerPrefs.GetInt("EliteSetCompleted") > -1 && PlayerPrefs.GetInt("EliteSetCompleted") < 1)
				{
					GUI.Label(new Rect(300f, 840f, 400f, 380f), Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("EliteSetCompleted"), "/1"));
				}
				if (PlayerPrefs.GetInt("EliteSetCompleted") > 0)
				{
					GUI.Label(new Rect(300f, 840f, 400f, 380f), "MAX");
				}
				// Elite row, same rule: one credit when the value is 1, then 2 is stored.
				if (PlayerPrefs.GetInt("EliteSetCompleted") == 1)
				{
					PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
					Debug.Log("Elite Set Completed");
					PlayerPrefs.SetInt("EliteSetCompleted", 2);
				}
				// The scroll view is closed before the layout area that contains it; ending them
				// in the other order would unbalance the GUI groups.
				GUI.EndScrollView();
				GUILayout.EndArea();
			}
		}
	}

	/// <summary>
	/// Begins a GUILayout area of the given size centred on the screen. Each coordinate is (screen
	/// size minus size) divided by 2, computed with late-bound Boo operators because the arguments
	/// are typed object. For width 600 on a 1920-wide screen, x is 660. The caller must close it
	/// with GUILayout.EndArea.
	/// </summary>
	public virtual void BeginPage(object width, object height)
	{
		GUILayout.BeginArea(new Rect(Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", Screen.width, width), 2)), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", Screen.height, height), 2)), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(width), Boo.Lang.Runtime.RuntimeServices.UnboxSingle(height)));
	}

	/// <summary>
	/// Has an empty body, so calling it has no effect.
	/// </summary>
	public virtual void Main()
	{
	}
}
