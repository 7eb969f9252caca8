/*
 * Runs an in-game pause menu and a set of persistent challenge counters. Each frame Update toggles
 * the paused state on Escape. Pausing calls DisableAll to freeze time, switch off MouseLook on the
 * player and both cameras, free the cursor and pause audio, and resuming calls EnableAll to undo
 * those steps. Update also reads kill, headshot, wave and other counters from PlayerPrefs, writes
 * progress text into scene TextMesh objects and adds one UnlockPoints credit per reached tier,
 * guarded by a per-tier flag. OnGUI draws only while paused and picks what to show from boolean
 * screen flags that both Update and the menu buttons write.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable()]
public class PauseGameNew : MonoBehaviour
{
    /// <summary>
    /// Master switch for the menu: OnGUI draws nothing while it is false. Escape in Update flips
    /// it, and the Resume button and the leave-to-menu confirmation in OnGUI clear it.
    /// </summary>
    bool paused = false;
    public GUISkin MenuGUI_Skin;
    public Texture2D Resume_Button;
    public Texture2D SaveAndQuit_Button;
    public Texture2D Back_Button;
    public Texture2D Options_Button;
    public Texture2D Outline;
    public Texture2D OutlineChallenge;
    /// <summary>
    /// Options frame with its tab row. While this or any other screen flag below is set, the main
    /// button column is hidden, because OnGUI shows that column only when every one of them is
    /// false.
    /// </summary>
    bool InOptionsMenu = false;
    /// <summary>
    /// Challenge list screen, opened from the main column and closed by its own Return button or by
    /// Escape.
    /// </summary>
    bool InChallengeMenu = false;
    /// <summary>
    /// Confirmation before leaving to the menu scene; its Yes button records the current scene name
    /// and loads another scene.
    /// </summary>
    bool AreYouSureMenu = false;
    /// <summary>
    /// Confirmation before quitting the application.
    /// </summary>
    bool AreYouSureMenu2 = false;
    /// <summary>
    /// Controls help screen. While it is set, OnGUI clears InOptionsMenu on every pass, so the
    /// options frame and tabs do not draw beneath it.
    /// </summary>
    bool InControlsMenu = false;
    /// <summary>
    /// The four tab flags inside Options. Each tab button sets its own flag and clears the other
    /// three, so one tab is active after a click; the Options button and the controls Return button
    /// both open with the Graphics flag set.
    /// </summary>
    bool InGraphicsMenu = false;
    bool InSoundMenu = false;
    bool InGameplayMenu = false;
    bool InStatisticsMenu = false;
    public int volMagnitude;
    public string[] allVerticalCamTags;
    /// <summary>
    /// Escape does nothing in Update while this is false; this class never writes it, so it keeps
    /// whatever value it was given.
    /// </summary>
    public bool canPause = true;
    /// <summary>
    /// Set by the ON and OFF buttons on the Gameplay tab and shown as a state label next to them.
    /// </summary>
    public bool announcerVoice = false;
    /// <summary>
    /// Mirror of QualitySettings.vSyncCount for the Graphics tab label. Update sets it from the
    /// count each frame for 0 and 1 only, and the VSYNC buttons set both at once so the label
    /// changes without waiting for Update.
    /// </summary>
    public bool vsync = false;
    /// <summary>
    /// Set true when Escape pauses and false when Escape resumes.
    /// </summary>
    bool disabledAlready = false;
    public string messageText1 = "";
    /// <summary>
    /// Scroll offset of the challenge list. GUI.BeginScrollView returns the updated offset each
    /// pass, and keeping it in a field holds the list where the player left it between frames and
    /// between visits to the screen.
    /// </summary>
    public Vector2 scrollPosition = Vector2.zero;
    /// <summary>
    /// Label style swapped into GUI.skin.label for the confirmation dialogs, the controls screen
    /// and the challenge header.
    /// </summary>
    public GUIStyle MenuGUI;
    /// <summary>
    /// Label style for the challenge rows inside the scroll view, set after the header labels are
    /// drawn.
    /// </summary>
    public GUIStyle MenuGUIText;
    /// <summary>
    /// Particle objects switched through their ParticleEmitter.emit flag by the LOW, MEDIUM and
    /// HIGH buttons on the Graphics tab. Each button dereferences every object it lists, so an
    /// unassigned field or one without a ParticleEmitter throws when that button is clicked and
    /// stops the rest of that block.
    /// </summary>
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
    /// Object named Main Camera, looked up once in Start.
    /// </summary>
    GameObject cameraSensitivity;
    /// <summary>
    /// Must carry a WaveSpawner component. Update fetches it every frame and reads its
    /// inStartScreen flag only in a frame where Escape is pressed and pausing is allowed; a null
    /// reference here throws at the start of every Update.
    /// </summary>
    public GameObject cameraObject;
    public GameObject[] verticalCameras;
    public int sliderIntervals;
    /// <summary>
    /// Bound to the Invert Y toggle on the Gameplay tab; while that tab is shown, its value is
    /// written to invertY on both camera MouseLook components on each GUI pass.
    /// </summary>
    public bool invertcheckbox = false;
    /// <summary>
    /// Looks up the camera by name when the component starts; GameObject.Find returns null if no
    /// active object has that name.
    /// </summary>
    void Start()
    {
        cameraSensitivity = GameObject.Find("Main Camera");
    }
    /// <summary>
    /// Runs once per frame: keeps the weapon camera's vertical sensitivity in step with the main
    /// camera, handles Escape, refreshes each challenge's progress text and grants tier credits,
    /// then mirrors the vsync setting. Unity keeps calling Update at a time scale of 0, so the
    /// challenge work also runs while paused. Each comparison reads PlayerPrefs again instead of
    /// caching the value.
    /// </summary>
    void Update()
    {
        // Local constant compared against bool fields below; each such comparison gives the same
        // result as testing the field itself.
        bool alwaysTrue = true;
        // Copies the vertical sensitivity of the object named Main Camera to the object named
        // Weapon Camera every frame, so the weapon camera follows any change to the main camera's
        // value by the next frame. Both objects are found by name on each call; if either is
        // missing, the rest of this Update call does not run.
        WaveSpawner inStartScreenObj = (WaveSpawner)(cameraObject.GetComponent("WaveSpawner")); GameObject.Find("Weapon Camera").GetComponent<MouseLook>().sensitivityY = (GameObject.Find("Main Camera").GetComponent<MouseLook>().sensitivityY);
        // The && chain short-circuits, so inStartScreen is read only in a frame where Escape went
        // down and canPause is true; Escape is ignored while the spawner reports the start screen.
        if (((Input.GetKeyDown(KeyCode.Escape) && canPause == alwaysTrue) && !inStartScreenObj.inStartScreen))
        {
            // Escape while paused resumes from any screen. Every screen flag is cleared, so the
            // next pause opens on the main button column rather than on whatever screen was open.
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
                // Restores time, look control, cursor lock and audio in one call.
                EnableAll();
                disabledAlready = false;
            }
            else if (!InOptionsMenu && !AreYouSureMenu && !AreYouSureMenu2 && !InChallengeMenu)
            {
                // Reached only while not paused. Pausing is skipped if any of the four flags
                // tested above is still set; once paused, OnGUI shows the main column because the
                // Escape resume path clears all flags.
                paused = true;
                // Freezes time and frees the cursor before OnGUI starts drawing the menu on its
                // next pass.
                DisableAll();
                disabledAlready = true;
            }
        }
        // Challenge 1 progress. The display ranges are disjoint and cover every count from 0
        // upward, so a non-negative count gets one text write per frame. Each range runs from the
        // previous threshold to one below the next, and it shows the next threshold as the target.
        // For example, 120 kills matches only the 49–500 test and shows "120/500".
        // PlayerPrefs.GetInt returns 0 for a missing key, so a new save shows "0/50".
        // RuntimeServices.op_Addition joins the int and the string.
        if (PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/50");
        // The grant runs on a frame where the count is 50 or more and the tier flag is not yet 2,
        // so a count that moves past a threshold between two Update calls still reaches that tier.
        if (PlayerPrefs.GetInt("TotalKills") >= 50 && PlayerPrefs.GetInt("TotalKills50") != 2)
        {
            (GameObject.Find("ChallengeBox1").animation).Play();
            // Each tier has a flag in saved preferences that moves 0 → 1 → 2. The first time the
            // count reaches the threshold, the flag is set to 1.
            if (PlayerPrefs.GetInt("TotalKills50") == 0)
                PlayerPrefs.SetInt("TotalKills50", 1);
            // The flag is read again after the step above, so a first crossing moves it 0 → 1 → 2
            // and grants the credit in the same frame. Trace: TotalKills 50 with TotalKills50 at 0
            // → set to 1 → read 1 → UnlockPoints +1 and flag 2. In the next frame the != 2 test
            // fails, so neither the box animation nor the grant repeats.
            if (PlayerPrefs.GetInt("TotalKills50") == 1)
            {
                // UnlockPoints is one pool shared by every tier here and by the mission challenges
                // in OnGUI. If the count jumps past several thresholds between frames, for example
                // from 40 to 600 kills, both the 50 and the 500 blocks run in that frame and add
                // two credits.
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("TotalKills50", 2);
            }
        }
        // From 50 to 499 the target shown is 500. This write comes after the 50 grant block, so in
        // the frame the count first reaches 50 the text already reads "50/500".
        if (PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/500");
        // Second tier at 500, with the same 0/1/2 pattern under its own key, so each tier pays its
        // credit once independently of the others.
        if (PlayerPrefs.GetInt("TotalKills") >= 500 && PlayerPrefs.GetInt("TotalKills500") != 2)
        {
            (GameObject.Find("ChallengeBox1").animation).Play();
            if (PlayerPrefs.GetInt("TotalKills500") == 0)
                PlayerPrefs.SetInt("TotalKills500", 1);
            if (PlayerPrefs.GetInt("TotalKills500") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("TotalKills500", 2);
            }
        }
        // From 500 to 999 the target shown is 1000.
        if (PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/1000");
        // Third kill tier at 1000.
        if (PlayerPrefs.GetInt("TotalKills") >= 1000 && PlayerPrefs.GetInt("TotalKills1000") != 2)
        {
            (GameObject.Find("ChallengeBox1").animation).Play();
            if (PlayerPrefs.GetInt("TotalKills1000") == 0)
                PlayerPrefs.SetInt("TotalKills1000", 1);
            if (PlayerPrefs.GetInt("TotalKills1000") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("TotalKills1000", 2);
            }
        }
        // From 1000 to 2499 the target shown is 2500.
        if (PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/2500");
        // Fourth kill tier at 2500.
        if (PlayerPrefs.GetInt("TotalKills") >= 2500 && PlayerPrefs.GetInt("TotalKills2500") != 2)
        {
            (GameObject.Find("ChallengeBox1").animation).Play();
            if (PlayerPrefs.GetInt("TotalKills2500") == 0)
                PlayerPrefs.SetInt("TotalKills2500", 1);
            if (PlayerPrefs.GetInt("TotalKills2500") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("TotalKills2500", 2);
            }
        }
        // From 2500 to 4999 the target shown is 5000.
        if (PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/5000");
        // Last kill tier at 5000; no higher target follows it.
        if (PlayerPrefs.GetInt("TotalKills") >= 5000 && PlayerPrefs.GetInt("TotalKills5000") != 2)
        {
            (GameObject.Find("ChallengeBox1").animation).Play();
            if (PlayerPrefs.GetInt("TotalKills5000") == 0)
                PlayerPrefs.SetInt("TotalKills5000", 1);
            if (PlayerPrefs.GetInt("TotalKills5000") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("TotalKills5000", 2);
            }
        }
        // From 5000 the text reads MAX instead of a fraction.
        if (PlayerPrefs.GetInt("TotalKills") > 4999)
            ((TextMesh)(GameObject.Find("Challenge1Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // Challenge 2 uses headshot tiers 10, 50, 150, 500, 1000 and 2500. This first range starts
        // at 1, so at a count of 0 no text is written here and Challenge2Text keeps whatever it
        // held before.
        if (PlayerPrefs.GetInt("HeadShot") > 0 && PlayerPrefs.GetInt("HeadShot") < 10)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/10");
        // Same grant pattern as the kill tiers, with one PlayerPrefs flag per headshot threshold
        // and the ChallengeBox2 animation.
        if (PlayerPrefs.GetInt("HeadShot") >= 10 && PlayerPrefs.GetInt("HeadShot10") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot10") == 0)
                PlayerPrefs.SetInt("HeadShot10", 1);
            if (PlayerPrefs.GetInt("HeadShot10") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot10", 2);
            }
        }
        // From 10 to 49 headshots the target shown is 50.
        if (PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/50");
        // Second headshot tier at 50.
        if (PlayerPrefs.GetInt("HeadShot") >= 50 && PlayerPrefs.GetInt("HeadShot50") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot50") == 0)
                PlayerPrefs.SetInt("HeadShot50", 1);
            if (PlayerPrefs.GetInt("HeadShot50") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot50", 2);
            }
        }
        // From 50 to 149 the target shown is 150.
        if (PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/150");
        if (PlayerPrefs.GetInt("HeadShot") >= 150 && PlayerPrefs.GetInt("HeadShot150") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot150") == 0)
                PlayerPrefs.SetInt("HeadShot150", 1);
            if (PlayerPrefs.GetInt("HeadShot150") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot150", 2);
            }
        }
        // From 150 to 499 the target shown is 500.
        if (PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/500");
        if (PlayerPrefs.GetInt("HeadShot") >= 500 && PlayerPrefs.GetInt("HeadShot500") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot500") == 0)
                PlayerPrefs.SetInt("HeadShot500", 1);
            if (PlayerPrefs.GetInt("HeadShot500") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot500", 2);
            }
        }
        // From 500 to 999 the target shown is 1000.
        if (PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/1000");
        if (PlayerPrefs.GetInt("HeadShot") >= 1000 && PlayerPrefs.GetInt("HeadShot1000") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot1000") == 0)
                PlayerPrefs.SetInt("HeadShot1000", 1);
            if (PlayerPrefs.GetInt("HeadShot1000") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot1000", 2);
            }
        }
        // From 1000 to 2499 the target shown is 2500.
        if (PlayerPrefs.GetInt("HeadShot") > 999 && PlayerPrefs.GetInt("HeadShot") < 2500)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/2500");
        if (PlayerPrefs.GetInt("HeadShot") >= 2500 && PlayerPrefs.GetInt("HeadShot2500") != 2)
        {
            (GameObject.Find("ChallengeBox2").animation).Play();
            if (PlayerPrefs.GetInt("HeadShot2500") == 0)
                PlayerPrefs.SetInt("HeadShot2500", 1);
            if (PlayerPrefs.GetInt("HeadShot2500") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("HeadShot2500", 2);
            }
        }
        // From 2500 headshots the text reads MAX.
        if (PlayerPrefs.GetInt("HeadShot") > 2499)
            ((TextMesh)(GameObject.Find("Challenge2Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // Challenge 3 counts BeastKill with tiers 10, 25, 50, 100, 250 and 750. It writes into
        // Challenge3Text and animates ChallengeBox3; the statistics screen labels this counter as
        // crawler kills.
        if (PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/10");
        if (PlayerPrefs.GetInt("BeastKill") >= 10 && PlayerPrefs.GetInt("BeastKill10") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill10") == 0)
                PlayerPrefs.SetInt("BeastKill10", 1);
            if (PlayerPrefs.GetInt("BeastKill10") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill10", 2);
            }
        }
        // From 10 to 24 the target shown is 25.
        if (PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/25");
        if (PlayerPrefs.GetInt("BeastKill") >= 25 && PlayerPrefs.GetInt("BeastKill25") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill25") == 0)
                PlayerPrefs.SetInt("BeastKill25", 1);
            if (PlayerPrefs.GetInt("BeastKill25") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill25", 2);
            }
        }
        // From 25 to 49 the target shown is 50.
        if (PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/50");
        if (PlayerPrefs.GetInt("BeastKill") >= 50 && PlayerPrefs.GetInt("BeastKill50") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill50") == 0)
                PlayerPrefs.SetInt("BeastKill50", 1);
            if (PlayerPrefs.GetInt("BeastKill50") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill50", 2);
            }
        }
        // From 50 to 99 the target shown is 100.
        if (PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/100");
        if (PlayerPrefs.GetInt("BeastKill") >= 100 && PlayerPrefs.GetInt("BeastKill100") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill100") == 0)
                PlayerPrefs.SetInt("BeastKill100", 1);
            if (PlayerPrefs.GetInt("BeastKill100") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill100", 2);
            }
        }
        // From 100 to 249 the target shown is 250.
        if (PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 250)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/250");
        if (PlayerPrefs.GetInt("BeastKill") >= 250 && PlayerPrefs.GetInt("BeastKill250") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill250") == 0)
                PlayerPrefs.SetInt("BeastKill250", 1);
            if (PlayerPrefs.GetInt("BeastKill250") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill250", 2);
            }
        }
        // From 250 to 749 the target shown is 750.
        if (PlayerPrefs.GetInt("BeastKill") > 249 && PlayerPrefs.GetInt("BeastKill") < 750)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/750");
        if (PlayerPrefs.GetInt("BeastKill") >= 750 && PlayerPrefs.GetInt("BeastKill750") != 2)
        {
            (GameObject.Find("ChallengeBox3").animation).Play();
            if (PlayerPrefs.GetInt("BeastKill750") == 0)
                PlayerPrefs.SetInt("BeastKill750", 1);
            if (PlayerPrefs.GetInt("BeastKill750") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BeastKill750", 2);
            }
        }
        // From 750 the text reads MAX.
        if (PlayerPrefs.GetInt("BeastKill") > 749)
            ((TextMesh)(GameObject.Find("Challenge3Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // Challenge 4 counts BossKill with tiers 2, 5, 25 and 75, so a count of 0 or 1 shows "0/2"
        // or "1/2". The statistics screen labels this counter as destroyer kills.
        if (PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2)
            ((TextMesh)(GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/2");
        if (PlayerPrefs.GetInt("BossKill") >= 2 && PlayerPrefs.GetInt("BossKill2") != 2)
        {
            (GameObject.Find("ChallengeBox4").animation).Play();
            if (PlayerPrefs.GetInt("BossKill2") == 0)
                PlayerPrefs.SetInt("BossKill2", 1);
            if (PlayerPrefs.GetInt("BossKill2") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BossKill2", 2);
            }
        }
        // From 2 to 4 the target shown is 5.
        if (PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5)
            ((TextMesh)(GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/5");
        if (PlayerPrefs.GetInt("BossKill") >= 5 && PlayerPrefs.GetInt("BossKill5") != 2)
        {
            (GameObject.Find("ChallengeBox4").animation).Play();
            if (PlayerPrefs.GetInt("BossKill5") == 0)
                PlayerPrefs.SetInt("BossKill5", 1);
            if (PlayerPrefs.GetInt("BossKill5") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BossKill5", 2);
            }
        }
        // From 5 to 24 the target shown is 25.
        if (PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25)
            ((TextMesh)(GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/25");
        if (PlayerPrefs.GetInt("BossKill") >= 25 && PlayerPrefs.GetInt("BossKill25") != 2)
        {
            (GameObject.Find("ChallengeBox4").animation).Play();
            if (PlayerPrefs.GetInt("BossKill25") == 0)
                PlayerPrefs.SetInt("BossKill25", 1);
            if (PlayerPrefs.GetInt("BossKill25") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BossKill25", 2);
            }
        }
        // From 25 to 74 the target shown is 75.
        if (PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 75)
            ((TextMesh)(GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/75");
        if (PlayerPrefs.GetInt("BossKill") >= 75 && PlayerPrefs.GetInt("BossKill75") != 2)
        {
            (GameObject.Find("ChallengeBox4").animation).Play();
            if (PlayerPrefs.GetInt("BossKill75") == 0)
                PlayerPrefs.SetInt("BossKill75", 1);
            if (PlayerPrefs.GetInt("BossKill75") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("BossKill75", 2);
            }
        }
        // From 75 the text reads MAX.
        if (PlayerPrefs.GetInt("BossKill") > 74)
            ((TextMesh)(GameObject.Find("Challenge4Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // OrbKill drives Challenge6Text and ChallengeBox6, while the wave counter below uses
        // number 5. Its tiers are 5, 25, 50 and 100, and the statistics screen labels it as
        // enforcer kills.
        if (PlayerPrefs.GetInt("OrbKill") > -1 && PlayerPrefs.GetInt("OrbKill") < 5)
            ((TextMesh)(GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/5");
        if (PlayerPrefs.GetInt("OrbKill") >= 5 && PlayerPrefs.GetInt("OrbKill5") != 2)
        {
            (GameObject.Find("ChallengeBox6").animation).Play();
            if (PlayerPrefs.GetInt("OrbKill5") == 0)
                PlayerPrefs.SetInt("OrbKill5", 1);
            if (PlayerPrefs.GetInt("OrbKill5") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("OrbKill5", 2);
            }
        }
        // From 5 to 24 the target shown is 25.
        if (PlayerPrefs.GetInt("OrbKill") > 4 && PlayerPrefs.GetInt("OrbKill") < 25)
            ((TextMesh)(GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/25");
        if (PlayerPrefs.GetInt("OrbKill") >= 25 && PlayerPrefs.GetInt("OrbKill25") != 2)
        {
            (GameObject.Find("ChallengeBox6").animation).Play();
            if (PlayerPrefs.GetInt("OrbKill25") == 0)
                PlayerPrefs.SetInt("OrbKill25", 1);
            if (PlayerPrefs.GetInt("OrbKill25") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("OrbKill25", 2);
            }
        }
        // From 25 to 49 the target shown is 50.
        if (PlayerPrefs.GetInt("OrbKill") > 24 && PlayerPrefs.GetInt("OrbKill") < 50)
            ((TextMesh)(GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/50");
        if (PlayerPrefs.GetInt("OrbKill") >= 50 && PlayerPrefs.GetInt("OrbKill50") != 2)
        {
            (GameObject.Find("ChallengeBox6").animation).Play();
            if (PlayerPrefs.GetInt("OrbKill50") == 0)
                PlayerPrefs.SetInt("OrbKill50", 1);
            if (PlayerPrefs.GetInt("OrbKill50") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("OrbKill50", 2);
            }
        }
        // From 50 to 99 the target shown is 100.
        if (PlayerPrefs.GetInt("OrbKill") > 49 && PlayerPrefs.GetInt("OrbKill") < 100)
            ((TextMesh)(GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/100");
        if (PlayerPrefs.GetInt("OrbKill") >= 100 && PlayerPrefs.GetInt("OrbKill100") != 2)
        {
            (GameObject.Find("ChallengeBox6").animation).Play();
            if (PlayerPrefs.GetInt("OrbKill100") == 0)
                PlayerPrefs.SetInt("OrbKill100", 1);
            if (PlayerPrefs.GetInt("OrbKill100") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("OrbKill100", 2);
            }
        }
        // From 100 the text reads MAX.
        if (PlayerPrefs.GetInt("OrbKill") > 99)
            ((TextMesh)(GameObject.Find("Challenge6Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // WaveCompleted drives Challenge5Text and ChallengeBox5, with tiers 5, 25, 75, 150 and
        // 300.
        if (PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/5");
        if (PlayerPrefs.GetInt("WaveCompleted") >= 5 && PlayerPrefs.GetInt("WaveCompleted5") != 2)
        {
            (GameObject.Find("ChallengeBox5").animation).Play();
            if (PlayerPrefs.GetInt("WaveCompleted5") == 0)
                PlayerPrefs.SetInt("WaveCompleted5", 1);
            if (PlayerPrefs.GetInt("WaveCompleted5") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("WaveCompleted5", 2);
            }
        }
        // From 5 to 24 the target shown is 25.
        if (PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/25");
        if (PlayerPrefs.GetInt("WaveCompleted") >= 25 && PlayerPrefs.GetInt("WaveCompleted25") != 2)
        {
            (GameObject.Find("ChallengeBox5").animation).Play();
            if (PlayerPrefs.GetInt("WaveCompleted25") == 0)
                PlayerPrefs.SetInt("WaveCompleted25", 1);
            if (PlayerPrefs.GetInt("WaveCompleted25") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("WaveCompleted25", 2);
            }
        }
        // From 25 to 74 the target shown is 75.
        if (PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/75");
        if (PlayerPrefs.GetInt("WaveCompleted") >= 75 && PlayerPrefs.GetInt("WaveCompleted75") != 2)
        {
            (GameObject.Find("ChallengeBox5").animation).Play();
            if (PlayerPrefs.GetInt("WaveCompleted75") == 0)
                PlayerPrefs.SetInt("WaveCompleted75", 1);
            if (PlayerPrefs.GetInt("WaveCompleted75") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("WaveCompleted75", 2);
            }
        }
        // From 75 to 149 the target shown is 150.
        if (PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/150");
        if (PlayerPrefs.GetInt("WaveCompleted") >= 150 && PlayerPrefs.GetInt("WaveCompleted150") != 2)
        {
            (GameObject.Find("ChallengeBox5").animation).Play();
            if (PlayerPrefs.GetInt("WaveCompleted150") == 0)
                PlayerPrefs.SetInt("WaveCompleted150", 1);
            if (PlayerPrefs.GetInt("WaveCompleted150") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("WaveCompleted150", 2);
            }
        }
        // From 150 to 299 the target shown is 300.
        if (PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/300");
        if (PlayerPrefs.GetInt("WaveCompleted") >= 300 && PlayerPrefs.GetInt("WaveCompleted300") != 2)
        {
            (GameObject.Find("ChallengeBox5").animation).Play();
            if (PlayerPrefs.GetInt("WaveCompleted300") == 0)
                PlayerPrefs.SetInt("WaveCompleted300", 1);
            if (PlayerPrefs.GetInt("WaveCompleted300") == 1)
            {
                PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                PlayerPrefs.SetInt("WaveCompleted300", 2);
            }
        }
        // From 300 completed waves the text reads MAX.
        if (PlayerPrefs.GetInt("WaveCompleted") > 299)
            ((TextMesh)(GameObject.Find("Challenge5Text").GetComponent(typeof(TextMesh)))).text = "MAX";
        // Keeps the vsync field in step with QualitySettings. The LOWER and RAISE buttons apply a
        // whole quality level, including that level's vSyncCount, so the count can change without
        // the VSYNC buttons. A count of 2 or more matches neither test and leaves the field as it
        // was.
        if (QualitySettings.vSyncCount == 0)
            vsync = false;
        if (QualitySettings.vSyncCount == 1)
            vsync = true;
    }
    /// <summary>
    /// Pauses play. A time scale of 0 stops time-scaled motion and physics steps, while Update and
    /// OnGUI keep running. MouseLook is switched off on the objects tagged WeaponCamera, MainCamera
    /// and Player through RuntimeServices.SetProperty, which sets enabled by name on a component
    /// fetched by its type name. Each tag must match an object, or FindWithTag returns null and the
    /// call throws before the cursor and audio steps run.
    /// </summary>
    public virtual void DisableAll()
    {
        Time.timeScale = 0;
        RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", false);
        RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", false);
        RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", false);
        // Unlocking and showing the cursor lets the player click the menu buttons.
        Screen.lockCursor = false;
        Screen.showCursor = true;
        // AudioListener.pause is global, so every audio source heard through the listener stops
        // until EnableAll clears it.
        AudioListener.pause = true;
    }
    /// <summary>
    /// Undoes DisableAll step for step and restores a time scale of exactly 1, not any earlier
    /// value. It is called when Escape resumes and before the leave-to-menu confirmation loads
    /// another scene. Time.timeScale and AudioListener.pause are global, so without this call the
    /// next scene would start frozen and silent.
    /// </summary>
    public virtual void EnableAll()
    {
        Time.timeScale = 1;
        RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", true);
        RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", true);
        RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", true);
        Screen.lockCursor = true;
        Screen.showCursor = false;
        AudioListener.pause = false;
    }
    /// <summary>
    /// Immediate-mode menu. Unity may call this several times per frame for different events, and
    /// GUI.Button returns true only in the pass that handles the click, so each state change below
    /// happens once per click. Nothing is drawn unless paused. Several blocks can draw in the same
    /// pass, for example the options frame together with one tab, because each block tests its own
    /// flag in turn.
    /// </summary>
    public virtual void OnGUI()
    {
        // Local constant used for bool comparisons, as in Update.
        bool alwaysTrue = true; if (paused)
        {
            GUI.skin = MenuGUI_Skin;
            // The cursor is unlocked again on every pass while paused, so a lock set by anything
            // else during the pause lasts only until the next GUI event.
            Screen.lockCursor = false;
            // Full-screen backdrop box drawn before any screen content, so it sits underneath
            // everything else.
            GUI.Box(new Rect(0, 0, (Screen.width - 0), (Screen.height - 0)), "");
            // Main button column, shown only when no screen flag is set. Buttons are 250 wide,
            // placed at Screen.width / 2 - 125 and spaced 50 pixels apart from -110 to +90 around
            // the vertical centre. On a 1920×1080 screen, Resume sits at (835, 430).
            if (((((InOptionsMenu == false && AreYouSureMenu == false) && AreYouSureMenu2 == false) && InChallengeMenu == false) && InControlsMenu == false) && InGraphicsMenu == false && InSoundMenu == false && InGameplayMenu == false && InStatisticsMenu == false)
            {
                // Resume repeats EnableAll's steps inline. The screen flags need no clearing here,
                // because this button is drawn only when all of them are already false.
                if (GUI.Button(new Rect(((Screen.width / 2) - 125), ((Screen.height / 2) - 110), 250, 45), "Resume"))
                {
                    paused = false;
                    Time.timeScale = 1;
                    RuntimeServices.SetProperty(GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook"), "enabled", true);
                    RuntimeServices.SetProperty(GameObject.FindWithTag("MainCamera").GetComponent("MouseLook"), "enabled", true);
                    RuntimeServices.SetProperty(GameObject.FindWithTag("Player").GetComponent("MouseLook"), "enabled", true);
                    Screen.lockCursor = true;
                    Screen.showCursor = false;
                    AudioListener.pause = false;
                }
                // Opens the leave-to-menu confirmation; the main column hides from the next pass
                // on.
                if (GUI.Button(new Rect(((Screen.width / 2) - 125), ((Screen.height / 2) + 40), 250, 45), "Abort Mission"))
                    AreYouSureMenu = true;
                // Opens the quit confirmation, which hides the main column the same way.
                if (GUI.Button(new Rect(((Screen.width / 2) - 125), ((Screen.height / 2) + 90), 250, 45), "Quit Game"))
                    AreYouSureMenu2 = true;
                // Options opens on the Graphics tab and clears the other three tab flags.
                if (GUI.Button(new Rect(((Screen.width / 2) - 125), ((Screen.height / 2) - 60), 250, 45), "Options"))
                {
                    InOptionsMenu = true;
                    InGraphicsMenu = true;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                }
                // Opens the challenge list, whose progress labels are computed from PlayerPrefs on
                // every pass.
                if (GUI.Button(new Rect(((Screen.width / 2) - 125), ((Screen.height / 2) - 10), 250, 45), "Challenges"))
                    InChallengeMenu = true;
            }
            // VSYNC state label for the Graphics tab, at the same +43 offset as its caption.
            // Exactly one of these two tests holds whenever the Graphics tab is active, so ON or
            // OFF is drawn but not both.
            if (vsync == alwaysTrue && InGraphicsMenu == alwaysTrue)
                GUI.Label(new Rect((((Screen.width / 2) - 245)), (((Screen.height / 2) + 43)), 350, 100), "ON");
            if (vsync == false && InGraphicsMenu == alwaysTrue)
                GUI.Label(new Rect((((Screen.width / 2) - 245)), (((Screen.height / 2) + 43)), 350, 100), "OFF");
            // Options frame. The Outline texture is 700×500 and centred by subtracting half its
            // size from the screen centre; the Return and tab buttons sit along its top edge at
            // -247.
            if (InOptionsMenu)
            {
                GUI.DrawTexture(new Rect(((Screen.width / 2) - (350)), ((Screen.height / 2) - (250)), 700, 500), Outline);
                // Return clears every options flag, including InControlsMenu, so the main column
                // shows again on the next pass.
                if (GUI.Button(new Rect(((Screen.width / 2) - 335), ((Screen.height / 2) - 247), 110, 35), "Return"))
                {
                    InOptionsMenu = false;
                    InGraphicsMenu = false;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                    InControlsMenu = false;
                }
                // Controls replaces the options frame. InOptionsMenu and all tabs are cleared, and
                // the controls screen draws its own frame.
                if (GUI.Button(new Rect(((Screen.width / 2) - 335), ((Screen.height / 2) + 190), 200, 45), "Controls"))
                {
                    InOptionsMenu = false;
                    InControlsMenu = true;
                    InGraphicsMenu = false;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                }
                // Tab buttons each set their own flag and clear the other three, leaving
                // InOptionsMenu set so the frame stays.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 247), 130, 45), "GRAPHICS"))
                {
                    InGraphicsMenu = true;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                }
                if (GUI.Button(new Rect(((Screen.width / 2) - 60), ((Screen.height / 2) - 247), 100, 45), "SOUND"))
                {
                    InGraphicsMenu = false;
                    InSoundMenu = true;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                }
                if (GUI.Button(new Rect(((Screen.width / 2) + 45), ((Screen.height / 2) - 247), 130, 45), "GAMEPLAY"))
                {
                    InGraphicsMenu = false;
                    InSoundMenu = false;
                    InGameplayMenu = true;
                    InStatisticsMenu = false;
                }
                if (GUI.Button(new Rect(((Screen.width / 2) + 180), ((Screen.height / 2) - 247), 155, 45), "STATISTICS"))
                {
                    InGraphicsMenu = false;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = true;
                }
            }
            // Graphics tab. Each button applies its setting at once to QualitySettings or to the
            // particle emitters, with no confirm step.
            if (InGraphicsMenu)
            {
                GUI.Label(new Rect((((Screen.width / 2) - 315)), (((Screen.height / 2) - 135)), 350, 100), "OVERALL");
                // LOWER and RAISE step one quality level down or up through the project's list. A
                // new level brings its own settings, including pixel light count and vsync, which
                // can replace values set by the buttons below.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 155), 260, 40), "LOWER"))
                    QualitySettings.DecreaseLevel();
                if (GUI.Button(new Rect(((Screen.width / 2) + 75), ((Screen.height / 2) - 155), 260, 40), "RAISE"))
                    QualitySettings.IncreaseLevel();
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 77)), 350, 100), "LIGHTING");
                // The lighting buttons set QualitySettings.pixelLightCount to 1, 2, 3 or 4
                // directly, whatever quality level is active.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 95), 120, 40), "MUDDY"))
                    QualitySettings.pixelLightCount = 1;
                if (GUI.Button(new Rect(((Screen.width / 2) - 59), ((Screen.height / 2) - 95), 120, 40), "POOR"))
                    QualitySettings.pixelLightCount = 2;
                if (GUI.Button(new Rect(((Screen.width / 2) + 77), ((Screen.height / 2) - 95), 120, 40), "DECENT"))
                    QualitySettings.pixelLightCount = 3;
                if (GUI.Button(new Rect(((Screen.width / 2) + 214), ((Screen.height / 2) - 95), 120, 40), "GREAT"))
                    QualitySettings.pixelLightCount = 4;
                GUI.Label(new Rect((((Screen.width / 2) - 325)), (((Screen.height / 2) - 17)), 350, 100), "PARTICLES");
                // LOW stops emission on every particle object this block lists.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 35), 160, 40), "LOW"))
                {
                    particle1.particleEmitter.emit = false;
                    particle2.particleEmitter.emit = false;
                    particle3.particleEmitter.emit = false;
                    particle4.particleEmitter.emit = false;
                    particle5.particleEmitter.emit = false;
                    particle6.particleEmitter.emit = false;
                    particle7.particleEmitter.emit = false;
                    particle8.particleEmitter.emit = false;
                    particle9.particleEmitter.emit = false;
                    particle11.particleEmitter.emit = false;
                    particle12.particleEmitter.emit = false;
                    particle13.particleEmitter.emit = false;
                    particle14.particleEmitter.emit = false;
                    particle15.particleEmitter.emit = false;
                    particle16.particleEmitter.emit = false;
                    particle17.particleEmitter.emit = false;
                    particle18.particleEmitter.emit = false;
                }
                // MEDIUM turns emission on for particle1, 8, 9 and 11–15, and off for 2–7 and
                // 16–18.
                if (GUI.Button(new Rect(((Screen.width / 2) - 11), ((Screen.height / 2) - 35), 160, 40), "MEDIUM"))
                {
                    particle1.particleEmitter.emit = true;
                    particle2.particleEmitter.emit = false;
                    particle3.particleEmitter.emit = false;
                    particle4.particleEmitter.emit = false;
                    particle5.particleEmitter.emit = false;
                    particle6.particleEmitter.emit = false;
                    particle7.particleEmitter.emit = false;
                    particle8.particleEmitter.emit = true;
                    particle9.particleEmitter.emit = true;
                    particle11.particleEmitter.emit = true;
                    particle12.particleEmitter.emit = true;
                    particle13.particleEmitter.emit = true;
                    particle14.particleEmitter.emit = true;
                    particle15.particleEmitter.emit = true;
                    particle16.particleEmitter.emit = false;
                    particle17.particleEmitter.emit = false;
                    particle18.particleEmitter.emit = false;
                }
                // HIGH turns emission on for every object in its list.
                if (GUI.Button(new Rect(((Screen.width / 2) + 174), ((Screen.height / 2) - 35), 160, 40), "HIGH"))
                {
                    particle1.particleEmitter.emit = true;
                    particle2.particleEmitter.emit = true;
                    particle3.particleEmitter.emit = true;
                    particle4.particleEmitter.emit = true;
                    particle5.particleEmitter.emit = true;
                    particle6.particleEmitter.emit = true;
                    particle7.particleEmitter.emit = true;
                    particle8.particleEmitter.emit = true;
                    particle9.particleEmitter.emit = true;
                    particle11.particleEmitter.emit = true;
                    particle12.particleEmitter.emit = true;
                    particle13.particleEmitter.emit = true;
                    particle14.particleEmitter.emit = true;
                    particle15.particleEmitter.emit = true;
                    particle16.particleEmitter.emit = true;
                    particle17.particleEmitter.emit = true;
                    particle18.particleEmitter.emit = true;
                }
                // VSYNC caption; its ON or OFF state label is drawn earlier in the pass, outside
                // this block.
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 43)), 350, 100), "VSYNC ");
                // OFF and ON write vSyncCount 0 or 1 together with the mirror field, so the state
                // label changes on the next pass without waiting for Update.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) + 25), 260, 40), "OFF"))
                {
                    QualitySettings.vSyncCount = 0;
                    vsync = false;
                }
                if (GUI.Button(new Rect(((Screen.width / 2) + 75), ((Screen.height / 2) + 25), 260, 40), "ON"))
                {
                    QualitySettings.vSyncCount = 1;
                    vsync = true;
                }
            }
            // Sound tab: one slider inside a GUILayout area. GUILayout.BeginArea opens a GUI
            // group, so GUI.Label positions inside it are relative to the area's corner at
            // (Screen.width / 2 - 300, Screen.height / 2 - 150).
            if (InSoundMenu)
            {
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 300), ((Screen.height / 2) - 150), 580, 500));
                GUI.skin = MenuGUI_Skin;
                // Shows the raw float volume, for example 0.75, next to the slider.
                GUI.Label(new Rect(540, 100, 50, 20), (string)(AudioListener.volume).ToString());
                GUILayout.Label("MASTER VOLUME");
                // The slider returns the new value on each pass and writes AudioListener.volume
                // directly, a global setting kept within the slider's 0–1 range.
                AudioListener.volume = GUILayout.HorizontalSlider(AudioListener.volume, 0F, 1F);
                GUILayout.EndArea();
            }
            // Gameplay tab: display mode, announcer switch, look sensitivity and Y inversion.
            if (InGameplayMenu)
            {
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) - 135)), 350, 100), "DISPLAY");
                // FULL SCREEN and WINDOWED only set Screen.fullScreen.
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 155), 260, 40), "FULL SCREEN"))
                    Screen.fullScreen = true;
                if (GUI.Button(new Rect(((Screen.width / 2) + 75), ((Screen.height / 2) - 155), 260, 40), "WINDOWED"))
                    Screen.fullScreen = false;
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 77)), 350, 100), "ANNOUNCER");
                if (GUI.Button(new Rect(((Screen.width / 2) - 195), ((Screen.height / 2) - 95), 260, 40), "ON"))
                    announcerVoice = true;
                if (GUI.Button(new Rect(((Screen.width / 2) + 75), ((Screen.height / 2) - 95), 220, 40), "OFF"))
                    announcerVoice = false;
                // State label for the announcer flag; exactly one of the two tests holds, so ON or
                // OFF is drawn.
                if (announcerVoice == alwaysTrue)
                    GUI.Label(new Rect((((Screen.width / 2) + 305)), (((Screen.height / 2) - 77)), 350, 100), "ON");
                if (announcerVoice == false)
                    GUI.Label(new Rect((((Screen.width / 2) + 305)), (((Screen.height / 2) - 77)), 350, 100), "OFF");
                GUI.Label(new Rect((((Screen.width / 2) - 82)), (((Screen.height / 2) - 10)), 350, 100), "MOUSE SENSITIVITY");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 27)), 350, 100), "VERTICAL");
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 67)), 350, 100), "HORIZONTAL");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 105)), 350, 100), "INVERT Y");
                // Vertical sensitivity slider over 0.5–12. It writes sensitivityY on the MouseLook
                // of the object tagged MainCamera, and reads that same value back as its current
                // position on each pass.
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 170), ((Screen.height / 2) + 28), 470, 500));
                GUI.skin = MenuGUI_Skin;
                GameObject.FindWithTag("MainCamera").GetComponent<MouseLook>().sensitivityY = (GUILayout.HorizontalSlider(GameObject.FindWithTag("MainCamera").GetComponent<MouseLook>().sensitivityY, 0.5F, 12F));
                GUILayout.EndArea();
                // Horizontal sensitivity slider over the same range, writing sensitivityX on the
                // MouseLook of the object tagged Player.
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 170), ((Screen.height / 2) + 68), 470, 500));
                GUI.skin = MenuGUI_Skin;
                GameObject.FindWithTag("Player").GetComponent<MouseLook>().sensitivityX = (GUILayout.HorizontalSlider(GameObject.FindWithTag("Player").GetComponent<MouseLook>().sensitivityX, 0.5F, 12F));
                GUILayout.EndArea();
                // GUI.Toggle returns the new state on each pass, and storing it keeps the checkbox
                // ticked between frames.
                invertcheckbox = GUI.Toggle(new Rect(((Screen.width / 2) - 180), ((Screen.height / 2) + 95), 20, 25), invertcheckbox, "");
                // The toggle state is written to both cameras on every pass while this tab is
                // shown, not only when it changes, so a value set on the cameras elsewhere is
                // overwritten while the tab is open.
                if (invertcheckbox == alwaysTrue)
                {
                    GameObject.Find("Main Camera").GetComponent<MouseLook>().invertY = true; GameObject.Find("Weapon Camera").GetComponent<MouseLook>().invertY = true;
                }
                else if (invertcheckbox == false)
                {
                    GameObject.Find("Main Camera").GetComponent<MouseLook>().invertY = false; GameObject.Find("Weapon Camera").GetComponent<MouseLook>().invertY = false;
                }
            }
            // Statistics tab. Each counter is read from PlayerPrefs on every pass, and a missing
            // key reads as 0. Captions sit at x - 320 with values at x - 40 in the left column,
            // and at x + 50 and x + 290 in the right column.
            if (InStatisticsMenu)
            {
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 135)), 350, 100), "TOTALS");
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 85)), 400, 380), "KILLS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) - 85)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 55)), 400, 380), "HEADSHOTS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) - 55)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) - 25)), 400, 380), "WAVES COMPLETED: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) - 25)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 5)), 400, 380), "DESTROYER KILLS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) + 5)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 35)), 400, 380), "CRAWLER KILLS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) + 35)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 65)), 400, 380), "ENFORCER KILLS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) + 65)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), ""));
                GUI.Label(new Rect((((Screen.width / 2) - 320)), (((Screen.height / 2) + 145)), 400, 380), "CREDITS: ");
                GUI.Label(new Rect((((Screen.width / 2) - 40)), (((Screen.height / 2) + 145)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("UnlockPoints"), ""));
                GUI.Label(new Rect((((Screen.width / 2) + 50)), (((Screen.height / 2) - 85)), 400, 380), "ALIEN MATERIALS: ");
                GUI.Label(new Rect((((Screen.width / 2) + 290)), (((Screen.height / 2) - 85)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("AlienMaterial"), ""));
                GUI.Label(new Rect((((Screen.width / 2) + 50)), (((Screen.height / 2) - 55)), 400, 380), "ENERGY: ");
                GUI.Label(new Rect((((Screen.width / 2) + 290)), (((Screen.height / 2) - 55)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("Energy"), ""));
                GUI.Label(new Rect((((Screen.width / 2) + 50)), (((Screen.height / 2) - 25)), 400, 380), "MECH-BRAIN: ");
                GUI.Label(new Rect((((Screen.width / 2) + 290)), (((Screen.height / 2) - 25)), 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("Brain"), ""));
            }
            // Leave-to-menu confirmation. No only clears its flag. Yes unpauses, records the
            // current scene name under SceneToLoad, restores time and controls with EnableAll, and
            // then loads the menu scene by name.
            if (AreYouSureMenu)
            {
                GUI.skin.label = MenuGUI;
                GUI.Label(new Rect(((Screen.width / 2) - 85), ((Screen.height / 2) - 35), 300, 100), "Are you sure?");
                if (GUI.Button(new Rect(((Screen.width / 2) - 170), (Screen.height / 2), 150, 57), "No"))
                    AreYouSureMenu = false;
                if (GUI.Button(new Rect(((Screen.width / 2) + 20), (Screen.height / 2), 150, 57), "Yes"))
                {
                    paused = false;
                    // op_Addition with an empty string yields just the scene name. It is stored
                    // before LoadLevel, while this scene is still the loaded level.
                    PlayerPrefs.SetString("SceneToLoad", ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition("", Application.loadedLevelName));
                    EnableAll();
                    Application.LoadLevel("Survival Menu Walk New");
                }
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 300), ((Screen.height / 2) - 150), 600, 500));
                GUILayout.EndArea();
            }
            // Quit confirmation. Application.Quit closes a built player but is ignored in the
            // editor, so there the dialog stays open after Yes.
            if (AreYouSureMenu2)
            {
                GUI.skin.label = MenuGUI;
                GUI.Label(new Rect(((Screen.width / 2) - 85), ((Screen.height / 2) - 35), 300, 100), "Are you sure?");
                if (GUI.Button(new Rect(((Screen.width / 2) - 170), (Screen.height / 2), 150, 57), "No"))
                    AreYouSureMenu2 = false;
                if (GUI.Button(new Rect(((Screen.width / 2) + 20), (Screen.height / 2), 150, 57), "Yes"))
                    Application.Quit();
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 300), ((Screen.height / 2) - 150), 600, 500));
                GUILayout.EndArea();
            }
            // Controls screen. Clearing InOptionsMenu on each pass keeps the options frame and
            // tabs hidden while this screen shows, whichever path set the flag.
            if (InControlsMenu)
            {
                InOptionsMenu = false;
                GUI.skin.label = MenuGUI;
                GUI.DrawTexture(new Rect(((Screen.width / 2) - (350)), ((Screen.height / 2) - (250)), 700, 500), Outline);
                GUI.Label(new Rect(((Screen.width / 2) - 310), ((Screen.height / 2) - 135), 350, 100), "Left Mouse Button to fire");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) - 105)), 500, 100), "Right Mouse Button to Aim Down Sights");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) - 75)), 500, 100), "Space Bar to Jump");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) - 45)), 500, 100), "Ctrl to Crouch");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) - 15)), 500, 100), "E to Melee");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 15)), 500, 100), "F to throw a Frag Grenade");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 45)), 500, 100), "G to throw a Pulse Grenade");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 105)), 500, 100), "V to place mine type 1");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 135)), 500, 100), "B to place mine type 2");
                GUI.Label(new Rect((((Screen.width / 2) - 310)), (((Screen.height / 2) + 165)), 500, 100), "Q to Equip/Remove Visor");
                // Return goes back to Options on the Graphics tab, the same entry state as the
                // main column's Options button.
                if (GUI.Button(new Rect(((Screen.width / 2) - 335), ((Screen.height / 2) - 247), 130, 45), "Return"))
                {
                    InControlsMenu = false;
                    InOptionsMenu = true;
                    InGraphicsMenu = true;
                    InSoundMenu = false;
                    InGameplayMenu = false;
                    InStatisticsMenu = false;
                }
            }
            // Challenge list. The scroll view shows a 625×365 window over content 905 pixels tall,
            // which holds nine rows placed 100 pixels apart down to y = 805 + 80. Each row has an
            // OutlineChallenge frame, a caption at x = 10 and a progress value at x = 300. The
            // values use the same tier ranges as Update.
            if (InChallengeMenu)
            {
                GUI.skin.label = MenuGUI;
                GUI.DrawTexture(new Rect(((Screen.width / 2) - (350)), ((Screen.height / 2) - (250)), 700, 500), Outline);
                GUI.Label(new Rect((((Screen.width / 2) - 65)), (((Screen.height / 2) - 185)), 300, 100), "Challenges");
                // Credit total from the shared UnlockPoints pool, which Update's tier grants and
                // the mission grants below both add to.
                GUI.Label(new Rect((((Screen.width / 2) + 115)), (((Screen.height / 2) - 225)), 300, 100), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition("CREDITS: ", PlayerPrefs.GetInt("UnlockPoints")));
                if (GUI.Button(new Rect(((Screen.width / 2) - 335), ((Screen.height / 2) - 247), 130, 35), "Return"))
                    InChallengeMenu = false;
                // The area and scroll view opened here are closed in reverse order at the end of
                // this block.
                GUILayout.BeginArea(new Rect(((Screen.width / 2) - 300), ((Screen.height / 2) - 150), 630, 500));
                scrollPosition = GUI.BeginScrollView(new Rect(0, 0, 625, 365), scrollPosition, new Rect(0, 0, 355, 905));
                // The row style replaces the header style only after the title and credits labels
                // are drawn.
                GUI.skin.label = MenuGUIText;
                GUI.DrawTexture(new Rect(0, 5, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 140, 400, 380), "Kill an enemy with a headshot");
                // Here the first headshot range starts at 0, so a new save shows "0/10" on this
                // screen.
                if (PlayerPrefs.GetInt("HeadShot") > -1 && PlayerPrefs.GetInt("HeadShot") < 10)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/10"));
                if (PlayerPrefs.GetInt("HeadShot") > 9 && PlayerPrefs.GetInt("HeadShot") < 50)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/50"));
                if (PlayerPrefs.GetInt("HeadShot") > 49 && PlayerPrefs.GetInt("HeadShot") < 150)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/150"));
                if (PlayerPrefs.GetInt("HeadShot") > 149 && PlayerPrefs.GetInt("HeadShot") < 500)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/500"));
                if (PlayerPrefs.GetInt("HeadShot") > 499 && PlayerPrefs.GetInt("HeadShot") < 1000)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/1000"));
                if (PlayerPrefs.GetInt("HeadShot") > 999 && PlayerPrefs.GetInt("HeadShot") < 2500)
                    GUI.Label(new Rect(300, 140, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeadShot"), "/2500"));
                if (PlayerPrefs.GetInt("HeadShot") > 2499)
                    GUI.Label(new Rect(300, 140, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 105, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 40, 400, 380), "Kill an enemy");
                // Same kill ranges and targets as in Update, ending in MAX from 5000.
                if (PlayerPrefs.GetInt("TotalKills") > -1 && PlayerPrefs.GetInt("TotalKills") < 50)
                    GUI.Label(new Rect(300, 40, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/50"));
                if (PlayerPrefs.GetInt("TotalKills") > 49 && PlayerPrefs.GetInt("TotalKills") < 500)
                    GUI.Label(new Rect(300, 40, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/500"));
                if (PlayerPrefs.GetInt("TotalKills") > 499 && PlayerPrefs.GetInt("TotalKills") < 1000)
                    GUI.Label(new Rect(300, 40, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/1000"));
                if (PlayerPrefs.GetInt("TotalKills") > 999 && PlayerPrefs.GetInt("TotalKills") < 2500)
                    GUI.Label(new Rect(300, 40, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/2500"));
                if (PlayerPrefs.GetInt("TotalKills") > 2499 && PlayerPrefs.GetInt("TotalKills") < 5000)
                    GUI.Label(new Rect(300, 40, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("TotalKills"), "/5000"));
                if (PlayerPrefs.GetInt("TotalKills") > 4999)
                    GUI.Label(new Rect(300, 40, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 205, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 240, 400, 380), "Complete a wave");
                // Same wave ranges as in Update, ending in MAX from 300.
                if (PlayerPrefs.GetInt("WaveCompleted") > -1 && PlayerPrefs.GetInt("WaveCompleted") < 5)
                    GUI.Label(new Rect(300, 240, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/5"));
                if (PlayerPrefs.GetInt("WaveCompleted") > 4 && PlayerPrefs.GetInt("WaveCompleted") < 25)
                    GUI.Label(new Rect(300, 240, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/25"));
                if (PlayerPrefs.GetInt("WaveCompleted") > 24 && PlayerPrefs.GetInt("WaveCompleted") < 75)
                    GUI.Label(new Rect(300, 240, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/75"));
                if (PlayerPrefs.GetInt("WaveCompleted") > 74 && PlayerPrefs.GetInt("WaveCompleted") < 150)
                    GUI.Label(new Rect(300, 240, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/150"));
                if (PlayerPrefs.GetInt("WaveCompleted") > 149 && PlayerPrefs.GetInt("WaveCompleted") < 300)
                    GUI.Label(new Rect(300, 240, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("WaveCompleted"), "/300"));
                if (PlayerPrefs.GetInt("WaveCompleted") > 299)
                    GUI.Label(new Rect(300, 240, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 305, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 340, 400, 380), "Defeat a Destroyer");
                // Same boss ranges as in Update, ending in MAX from 75.
                if (PlayerPrefs.GetInt("BossKill") > -1 && PlayerPrefs.GetInt("BossKill") < 2)
                    GUI.Label(new Rect(300, 340, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/2"));
                if (PlayerPrefs.GetInt("BossKill") > 1 && PlayerPrefs.GetInt("BossKill") < 5)
                    GUI.Label(new Rect(300, 340, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/5"));
                if (PlayerPrefs.GetInt("BossKill") > 4 && PlayerPrefs.GetInt("BossKill") < 25)
                    GUI.Label(new Rect(300, 340, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/25"));
                if (PlayerPrefs.GetInt("BossKill") > 24 && PlayerPrefs.GetInt("BossKill") < 75)
                    GUI.Label(new Rect(300, 340, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BossKill"), "/75"));
                if (PlayerPrefs.GetInt("BossKill") > 74)
                    GUI.Label(new Rect(300, 340, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 405, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 440, 400, 380), "Kill a Crawler");
                // Same beast ranges as in Update, ending in MAX from 750.
                if (PlayerPrefs.GetInt("BeastKill") > -1 && PlayerPrefs.GetInt("BeastKill") < 10)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/10"));
                if (PlayerPrefs.GetInt("BeastKill") > 9 && PlayerPrefs.GetInt("BeastKill") < 25)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/25"));
                if (PlayerPrefs.GetInt("BeastKill") > 24 && PlayerPrefs.GetInt("BeastKill") < 50)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/50"));
                if (PlayerPrefs.GetInt("BeastKill") > 49 && PlayerPrefs.GetInt("BeastKill") < 100)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/100"));
                if (PlayerPrefs.GetInt("BeastKill") > 99 && PlayerPrefs.GetInt("BeastKill") < 250)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/250"));
                if (PlayerPrefs.GetInt("BeastKill") > 249 && PlayerPrefs.GetInt("BeastKill") < 750)
                    GUI.Label(new Rect(300, 440, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("BeastKill"), "/750"));
                if (PlayerPrefs.GetInt("BeastKill") > 749)
                    GUI.Label(new Rect(300, 440, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 505, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 540, 400, 380), "Kill an Enforcer");
                // Same orb ranges as in Update, ending in MAX from 100.
                if (PlayerPrefs.GetInt("OrbKill") > -1 && PlayerPrefs.GetInt("OrbKill") < 5)
                    GUI.Label(new Rect(300, 540, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/5"));
                if (PlayerPrefs.GetInt("OrbKill") > 4 && PlayerPrefs.GetInt("OrbKill") < 25)
                    GUI.Label(new Rect(300, 540, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/25"));
                if (PlayerPrefs.GetInt("OrbKill") > 24 && PlayerPrefs.GetInt("OrbKill") < 50)
                    GUI.Label(new Rect(300, 540, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/50"));
                if (PlayerPrefs.GetInt("OrbKill") > 49 && PlayerPrefs.GetInt("OrbKill") < 100)
                    GUI.Label(new Rect(300, 540, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("OrbKill"), "/100"));
                if (PlayerPrefs.GetInt("OrbKill") > 99)
                    GUI.Label(new Rect(300, 540, 400, 380), "MAX");
                GUI.DrawTexture(new Rect(0, 605, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 640, 400, 380), "Complete a mission on Recruit");
                // Each mission challenge uses one flag per difficulty: 0 shows "0/1", any positive
                // value shows MAX, and a value of 1 is paid once and moved to 2. This grant runs
                // in OnGUI, so it happens only while the challenge screen is open.
                if (PlayerPrefs.GetInt("RecruitSetCompleted") > -1 && PlayerPrefs.GetInt("RecruitSetCompleted") < 1)
                    GUI.Label(new Rect(300, 640, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("RecruitSetCompleted"), "/1"));
                if (PlayerPrefs.GetInt("RecruitSetCompleted") > 0)
                    GUI.Label(new Rect(300, 640, 400, 380), "MAX");
                if (PlayerPrefs.GetInt("RecruitSetCompleted") == 1)
                {
                    // For a value of 1, MAX is drawn a second time over the label above, and a log
                    // line is written.
                    GUI.Label(new Rect(300, 640, 400, 380), "MAX"); Debug.Log("Recruit Set Completed");
                }
                // Trace: RecruitSetCompleted at 1 → UnlockPoints +1 and flag 2 in the first GUI
                // pass that reaches this line. Later passes in the same frame see 2 and only draw
                // MAX, so the credit is added once.
                if (PlayerPrefs.GetInt("RecruitSetCompleted") == 1)
                {
                    PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1);
                    PlayerPrefs.SetInt("RecruitSetCompleted", 2);
                }
                GUI.DrawTexture(new Rect(0, 705, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 740, 400, 380), "Complete a mission on Hero");
                if (PlayerPrefs.GetInt("HeroSetCompleted") > -1 && PlayerPrefs.GetInt("HeroSetCompleted") < 1)
                    GUI.Label(new Rect(300, 740, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("HeroSetCompleted"), "/1"));
                if (PlayerPrefs.GetInt("HeroSetCompleted") > 0)
                    GUI.Label(new Rect(300, 740, 400, 380), "MAX");
                // Hero follows the same one-time grant; setting the flag to 2 in the same pass
                // stops repeated credits across GUI passes.
                if (PlayerPrefs.GetInt("HeroSetCompleted") == 1)
                {
                    PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1); Debug.Log("Hero Set Completed");
                    PlayerPrefs.SetInt("HeroSetCompleted", 2);
                }
                GUI.DrawTexture(new Rect(0, 805, 400, 80), OutlineChallenge);
                GUI.Label(new Rect(10, 840, 400, 380), "Complete a mission on Elite");
                if (PlayerPrefs.GetInt("EliteSetCompleted") > -1 && PlayerPrefs.GetInt("EliteSetCompleted") < 1)
                    GUI.Label(new Rect(300, 840, 400, 380), ("") + Boo.Lang.Runtime.RuntimeServices.op_Addition(PlayerPrefs.GetInt("EliteSetCompleted"), "/1"));
                if (PlayerPrefs.GetInt("EliteSetCompleted") > 0)
                    GUI.Label(new Rect(300, 840, 400, 380), "MAX");
                // Elite follows the same one-time grant as Recruit and Hero.
                if (PlayerPrefs.GetInt("EliteSetCompleted") == 1)
                {
                    PlayerPrefs.SetInt("UnlockPoints", PlayerPrefs.GetInt("UnlockPoints") + 1); Debug.Log("Elite Set Completed");
                    PlayerPrefs.SetInt("EliteSetCompleted", 2);
                }
                // Closes the scroll view before the area, the reverse of the opening order.
                GUI.EndScrollView();
                GUILayout.EndArea();
            }
        }
    }
    /// <summary>
    /// Begins a GUILayout area of the given size centred on the screen, at x = (Screen.width -
    /// width) / 2 and y = (Screen.height - height) / 2. The arithmetic uses late-bound operators on
    /// the boxed arguments and is unboxed to float. For a width of 600 on a 1920-wide screen, x =
    /// 660. The area stays open, so a caller must close it with GUILayout.EndArea.
    /// </summary>
    public virtual void BeginPage(object width, object height)
    {
        GUILayout.BeginArea(new Rect(RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", Screen.width, width), 2)), RuntimeServices.UnboxSingle(Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Division", Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", Screen.height, height), 2)), RuntimeServices.UnboxSingle(width), RuntimeServices.UnboxSingle(height)));
    }
    public virtual void Main()
    {
    }
}
