using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class WaveSpawner : MonoBehaviour {
    public Transform[] spawnPoints;
    public Transform[] crawlerPoints;
    public Transform[] orbPoints;
    public Transform[] bossSpawnPoint;
    public GameObject[] enemyPrefabs;
    public GameObject[] crawlerPrefabs;
    public GameObject[] orbPrefabs;
    public GameObject[] BossEnemyPrefabs;
    public int amountEnemies;
    public int amountEnemiesBoss;
    public int amountEnemiesCrawlers;
    public int amountEnemiesOrbs;
    public int enemiesAlive;
    int yieldTimeMin = 3;
    int yieldTimeMax = 5;
    public GameObject bossOneDropPod;
    public GameObject bossOneDropPodDoor;
	public GUISkin guiSkin;
    public bool wave1 = false;
    public bool wave2 = false;
    public bool wave3 = false;
    public bool wave4 = false;
    public bool wave5 = false;
    public bool wave6 = false;
    public bool wave7 = false;
    public bool wave8 = false;
    public bool wave9 = false;
    public bool wave10 = false;
    public bool wave11 = false;
    public bool wave12 = false;
    public bool wave13 = false;
    public bool wave14 = false;
    public bool wave15 = false;
    public bool wave16 = false;
    public bool wave17 = false;
    public bool wave18 = false;
    public bool wave19 = false;
    public bool wave20 = false;
    public bool countingDown = false;
    public bool startRound;
    GameObject music;
    GameObject waveText;
    GameObject countDownText;
    GameObject countDownText2;
    GameObject beepSound;
    public bool roundRunning;
	public bool inStartScreen;

    public AudioClip[] wimpyDialogue;
	public AudioClip[] eliteDialogue;
	public AudioClip[] recruitDialogue;
	public AudioClip[] heroicDialogue;
	public AudioClip[] waveDialogue;
	public AudioClip[] randomDialogue;
	public GameObject[] WaveDialogue;
	
	public Texture controlsScreen;
	

    void Awake()
    {
        // A frame rate of 300 is only a target; the real rate can still be held lower by vsync.
        Application.targetFrameRate = 300;
		
    }
#if false // WaveSpawner.FirstAndLastWaves.cs holds the built Start, which does the same steps.
    // Use this for initialization
    IEnumerator Start() {
        music = GameObject.Find("Music");
        // The wave number is reset to 1 on every level start, before any wave runs.
        PlayerPrefs.SetInt("WaveNumber", 1);
        waveText = GameObject.Find("WaveText");
        countDownText = GameObject.Find("CountDownText");
        countDownText2 = GameObject.Find("CountDownText2");
        beepSound = GameObject.Find("BeepSound");
        var bulletsUI = GameObject.Find("BulletsText").GetComponent(typeof(TextMesh)) as TextMesh;
        bulletsUI.text = "0";
        var magazineUI = GameObject.Find("MagazineText").GetComponent(typeof(TextMesh)) as TextMesh;
        magazineUI.text = "0";

        // These waits set the timing of the drop landing; the effects and the briefing come 3.8 s
        // and 6.3 s after start.
        yield return new WaitForSeconds(3.8f);

        GameObject.Find("DropCrackEffect").renderer.enabled = true;
        GameObject.Find("LandEffect").particleEmitter.emit = true;
        GameObject.Find("LandEffectInner").particleEmitter.emit = true;

        yield return new WaitForSeconds(2.5f);
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
        // A PlayerPrefs key that was never written reads as 0, so on a first run both this check
        // and the briefing check treat the key as unset.
        if (PlayerPrefs.GetInt("ShowControlsScreen") == 0) inStartScreen = true;
        if (PlayerPrefs.GetInt("FirstTimeIntro") == 1) GameObject.Find("MissionBriefFirstTime").audio.Play();
        if (PlayerPrefs.GetInt("FirstTimeIntro") == 0) GameObject.Find("MissionBriefNormal").audio.Play();
        GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
        GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
        // The first wave starts only after the intro delays; it is started, not awaited, so Start
        // returns here.
        StartCoroutine( WaveOne());
		
    }
#endif
	
	void OnGUI () {

	    GUI.skin = guiSkin;
		
		// Drawn every GUI pass while the screen is up, so the time scale, cursor and look state
		// are re-applied on each repaint until the button is pressed.
		if (PlayerPrefs.GetInt("ShowControlsScreen") == 0 && inStartScreen == true) {
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), controlsScreen);
			// A time scale of zero stops WaitForSeconds in the running coroutines, so the wave
			// timers and countdowns hold while the controls screen is showing.
			Time.timeScale = 0.000f;
			((Behaviour)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).enabled = false;
			((Behaviour)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).enabled = false;
			((Behaviour)GameObject.FindWithTag("Player").GetComponent("MouseLook")).enabled = false;
			Screen.lockCursor = false;
			Screen.showCursor = true;
			// Pausing the listener mutes the briefing started in Start until the screen is
			// dismissed.
			AudioListener.pause = true;
			if (GUI.Button (new Rect (Screen.width / 2 - 130, Screen.height / 2 - 100, 260, 70), "UNDERSTOOD")) {
				inStartScreen = false;
				Time.timeScale = 1;
				((Behaviour)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).enabled = true;
				((Behaviour)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).enabled = true;
				((Behaviour)GameObject.FindWithTag("Player").GetComponent("MouseLook")).enabled = true;
				Screen.lockCursor = true;
				Screen.showCursor = false;
				AudioListener.pause = false;
				// Setting the key to 1 means the screen is shown only once, since line 94 checks
				// for 0 on later runs.
				PlayerPrefs.SetInt("ShowControlsScreen", 1);
			}
		}
		
	}
	

    public IEnumerator EnemyDetection () {
        for (;;) {
            roundRunning = true;
            // Polled every 3 seconds; only when no enemy is left does the next wave start. Lines
            // 134 and 136 set roundRunning true and then false within the same pass, so it reads
            // true only while enemies remain.
            if (enemiesAlive <= 0) {
                roundRunning = false;
                // Exactly one waveN flag is expected to be set when the count reaches zero; the
                // first set flag in this chain wins, so two set flags would skip the later one for
                // this pass.
                if (wave1) {
                    // The flag is cleared before the next wave starts, so the same wave can never
                    // be advanced twice.
                    wave1 = false;
                    PlayerPrefs.SetInt("WaveNumber", 2);
                    // The break ends this loop once the next wave finishes; each wave routine is
                    // expected to set its own flag and start a fresh EnemyDetection.
                    yield return StartCoroutine( WaveTwo());
                    break;
                } else if (wave2) {
                    wave2 = false;
                    PlayerPrefs.SetInt("WaveNumber", 3);
                    yield return StartCoroutine( WaveThree());
                    break;
                }else if (wave3) {
                    wave3 = false;
                    PlayerPrefs.SetInt("WaveNumber", 4);
                    yield return StartCoroutine( WaveFour());
                    break;
                }else if (wave4) {
                    wave4 = false;
                    PlayerPrefs.SetInt("WaveNumber", 5);
                    yield return StartCoroutine( WaveFive());
                    break;
                }else if (wave5) {
                    wave5 = false;
                    PlayerPrefs.SetInt("WaveNumber", 6);
                    yield return StartCoroutine( WaveSix());
                    break;
                }else if (wave6) {
                    wave6 = false;
                    PlayerPrefs.SetInt("WaveNumber", 7);
                    // From wave seven onward the next wave is started without waiting on it, so
                    // this loop exits at once instead of holding until that wave ends.
                    StartCoroutine( WaveSeven());
                    break;
                }else if (wave7) {
                    wave7 = false;
                    PlayerPrefs.SetInt("WaveNumber", 8);
                    StartCoroutine( WaveEight());
                    break;
                }else if (wave8) {
                    wave8 = false;
                    PlayerPrefs.SetInt("WaveNumber", 9);
                    StartCoroutine( WaveNine());
                    break;
                }else if (wave9) {
                    wave9 = false;
                    PlayerPrefs.SetInt("WaveNumber", 10);
                    StartCoroutine( WaveTen());
                    break;
                }else if (wave10) {
                    wave10 = false;
                    PlayerPrefs.SetInt("WaveNumber", 11);
                    StartCoroutine( WaveEleven());
                    break;
                }else if (wave11) {
                    wave11 = false;
                    PlayerPrefs.SetInt("WaveNumber", 12);
                    StartCoroutine( WaveTwelve());
                    break;
                } else if (wave12) {
                    wave12 = false;
                    PlayerPrefs.SetInt("WaveNumber", 13);
                    StartCoroutine( WaveThirteen());
                    break;
                }else if (wave13) {
                    wave13 = false;
                    PlayerPrefs.SetInt("WaveNumber", 14);
                    StartCoroutine( WaveFourteen());
                    break;
                }else if (wave14) {
                    wave14 = false;
                    PlayerPrefs.SetInt("WaveNumber", 15);
                    StartCoroutine( WaveFifteen());
                    break;
                }else if (wave15) {
                    wave15 = false;
                    PlayerPrefs.SetInt("WaveNumber", 16);
                    StartCoroutine( WaveSixteen());
                    break;
                }else if (wave16) {
                    wave16 = false;
                    PlayerPrefs.SetInt("WaveNumber", 17);
                    StartCoroutine( WaveSeventeen());
                    break;
                }else if (wave17) {
                    wave17 = false;
                    PlayerPrefs.SetInt("WaveNumber", 18);
                    StartCoroutine( WaveEighteen());
                    break;
                }else if (wave18) {
                    wave18 = false;
                    PlayerPrefs.SetInt("WaveNumber", 19);
                    StartCoroutine( WaveNineteen());
                    break;
                }else if (wave19) {
                    wave19 = false;
                    PlayerPrefs.SetInt("WaveNumber", 20);
                    StartCoroutine( WaveTwenty());
                    break;
                }else if (wave20) {
                    wave20 = false;
                    PlayerPrefs.SetInt("WaveNumber", 21);
                    music.audio.Stop ();
                    Destroy(waveText);
                    GameObject.Find("MissionText").guiText.text = ("Mission Objectives Met");
                    GameObject blowEffect = GameObject.Find("Cryberblow");
                    blowEffect.particleEmitter.minEmission = 150;
                    blowEffect.particleEmitter.maxEmission = 200;
                    blowEffect.particleEmitter.emit = true;
                    // The loop does not break here; the 10 second wait lets the end effect play
                    // before level 0 loads.
                    yield return new WaitForSeconds(10f);
                    Application.LoadLevel(0);
                }
            }
            yield return new WaitForSeconds(3.0f);
        }
    }

    public void SetAliveZero () {
        enemiesAlive = 0;
    }
}
