/*
 * Drives a wave-based mission. Start runs as a coroutine: it caches a few scene objects, plays
 * landing effects after timed pauses and then starts the first wave coroutine. Every frame, Update
 * writes enemiesAlive into the EnemiesLeft text and checks fifteen wave flags. A flag that is true
 * while the count is zero or less marks that wave finished. Each finish clears its flag, opens the
 * upgrade station through objects found by name, bumps PlayerPrefs counters, zeroes the count
 * shortly afterwards and starts the next wave coroutine; the fifteenth records mission completion
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;

[Serializable]
public partial class WaveSpawnerMission2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Scene positions and prefab arrays assigned in the Inspector, one group each for regular
    /// enemies, crawlers and the boss.
    /// </summary>
    public UnityEngine.Transform[] spawnPoints;
    public UnityEngine.Transform[] crawlerPoints;
    public UnityEngine.Transform[] bossSpawnPoint;
    public UnityEngine.GameObject[] enemyPrefabs;
    public UnityEngine.GameObject[] crawlerPrefabs;
    public UnityEngine.GameObject[] BossEnemyPrefabs;
    public int amountEnemies;
    public int amountEnemiesBoss;
    public int amountEnemiesCrawlers;
    /// <summary>
    /// Live enemy count, shown in EnemiesLeft every frame. A wave whose flag is true finishes on
    /// the first frame this is 0 or below. After each finish SetAliveZero forces it back to 0.
    /// </summary>
    public int enemiesAlive;
    private int yieldTimeMin;
    private int yieldTimeMax;
    public UnityEngine.GameObject bossOneDropPod;
    public UnityEngine.GameObject bossOneDropPodDoor;
    /// <summary>
    /// One flag per wave. While a flag is true, Update treats that wave as running. Update only
    /// ever clears these flags. Because they are public they can also be preset in the Inspector.
    /// </summary>
    public bool wave1;
    public bool wave2;
    public bool wave3;
    public bool wave4;
    public bool wave5;
    public bool wave6;
    public bool wave7;
    public bool wave8;
    public bool wave9;
    public bool wave10;
    public bool wave11;
    public bool wave12;
    public bool wave13;
    public bool wave14;
    public bool wave15;
    /// <summary>
    /// Set when KeypadEnter is pressed in Update and never cleared there.
    /// </summary>
    public bool startRound;
    /// <summary>
    /// Scene objects looked up by name once in Start and kept; GameObject.Find gives null when no
    /// active object has the name.
    /// </summary>
    private UnityEngine.GameObject music;
    private UnityEngine.GameObject waveText;
    private UnityEngine.GameObject countDownText;
    private UnityEngine.GameObject beepSound;
    public UnityEngine.GameObject waveEnemyRoll;
    public UnityEngine.GameObject waveEnemyCrawler;

    /// <summary>
    /// Unity constructs MonoBehaviours itself, so these private defaults are in place before Start
    /// runs.
    /// </summary>
    public WaveSpawnerMission2()
    {
        // Inclusive-looking bounds of 3 and 5, assigned here rather than in the field
        // declarations.
        yieldTimeMin = 3;
        yieldTimeMax = 5;
    }

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the waits below pause only this method.
    /// Update keeps ticking during them. With every wave flag false, Update only refreshes the
    /// counter text during that delay.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // Writes Mission1Completed = 1 as soon as this spawner starts, before any wave here is
        // fought.
        UnityEngine.PlayerPrefs.SetInt("Mission1Completed", 1);
        music = UnityEngine.GameObject.Find("Music");
        // Wave counter starts at 1. Each completion block in Update later overwrites it with the
        // number of the upcoming wave.
        UnityEngine.PlayerPrefs.SetInt("WaveNumber", 1);
        // Update does not use these cached fields; it calls Find by name each time for the objects
        // it touches.
        waveText = UnityEngine.GameObject.Find("WaveText");
        countDownText = UnityEngine.GameObject.Find("CountDownText");
        beepSound = UnityEngine.GameObject.Find("BeepSound");
        // Pause 3.8 s, switch on the crack and landing effects, then pause 2.2 s more. The first
        // wave coroutine therefore starts about 6 s after Start begins.
        yield return new UnityEngine.WaitForSeconds(3.8f);
        UnityEngine.GameObject.Find("DropCrackEffect").renderer.enabled = true;
        // Setting emit to true makes these legacy particle emitters begin producing particles.
        UnityEngine.GameObject.Find("LandEffect").particleEmitter.emit = true;
        UnityEngine.GameObject.Find("LandEffectInner").particleEmitter.emit = true;
        yield return new UnityEngine.WaitForSeconds(2.2f);
        // Hands control to the WaveFive coroutine. StartCoroutine_Auto runs it on its own
        // schedule, and this Start coroutine ends here.
        StartCoroutine_Auto(WaveFive());
    }

    /// <summary>
    /// Sends Kill with argument 1 to every object tagged Enemy at the moment of the call.
    /// SendMessage invokes a Kill method on each component of the object that has one. If no
    /// objects carry the tag, the array is empty and the loop does nothing.
    /// </summary>
    public virtual void EnemyDetection()
    {
        UnityEngine.GameObject[] enemies = null;
        enemies = UnityEngine.GameObject.FindGameObjectsWithTag("Enemy");
        for (int i = 0; i < enemies.Length; i++)
            enemies[i].SendMessage("Kill", 1);
    }

    /// <summary>
    /// Waits about 0.01 s, in practice until a later frame, then forces enemiesAlive to 0. Any
    /// value the count reached during that wait is overwritten.
    /// </summary>
    public virtual IEnumerator SetAliveZero()
    {
        yield return new UnityEngine.WaitForSeconds(0.01f);
        enemiesAlive = 0;
    }

    /// <summary>
    /// Runs every frame. The counter text is refreshed first, then the fifteen completion checks
    /// run in order within the same frame. A later block can therefore also fire in this frame if
    /// its flag is already true and the count is still zero or less.
    /// </summary>
    public virtual void Update()
    {
        // Comparing a flag with active, which is true, is the same as testing the flag itself.
        bool active = true;
        // Only sets startRound; nothing in Update reads it.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.KeypadEnter))
            startRound = true;
        ((UnityEngine.TextMesh)UnityEngine.GameObject.Find("EnemiesLeft").GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(string.Empty, enemiesAlive);
        // Wave 1 finish. Clearing wave1 first makes the block run once. For example, if
        // enemiesAlive sits at 0 for several frames, the next frame fails the flag test and skips
        // the block.
        if (wave1 == active && enemiesAlive <= 0 && wave1 == active)
        {
            UnityEngine.Debug.Log("Wave 1 Completed!");
            wave1 = false;
            // Sends Kill to objects still tagged Enemy, even though the count already reads zero.
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            // Together with the marker above, these lines make the upgrade station available: beam
            // on, completion sound, the unavailable light swapped for the available one, the raise
            // animation, and the decoy hidden.
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            // Only the wave 1 block plays the Arrows animation.
            UnityEngine.GameObject.Find("Arrows").animation.Play();
            // WaveNumber is set to the upcoming wave. WaveCompleted reads the stored value and
            // adds 1, so it keeps growing across sessions; for example, a stored 7 becomes 8.
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 2);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            // SetAliveZero is started before the next wave. StartCoroutine runs the next wave up
            // to its first yield in this same frame, and the zeroing write lands only about 0.01 s
            // later.
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveTwo());
            // WaveMedal plays only in the wave 1 to 3 blocks.
            UnityEngine.GameObject.Find("WaveMedal").animation.Play();
            // Music fade is started last and runs alongside the next wave coroutine.
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 2 repeats the wave 1 steps without the Arrows animation; WaveNumber becomes 3 and
        // WaveThree starts.
        if (wave2 == active && enemiesAlive <= 0 && wave2 == active)
        {
            UnityEngine.Debug.Log("Wave 2 Completed!");
            wave2 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 3);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveThree());
            UnityEngine.GameObject.Find("WaveMedal").animation.Play();
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 3 is the last block that plays WaveMedal; WaveNumber becomes 4 and WaveFour starts.
        if (wave3 == active && enemiesAlive <= 0 && wave3 == active)
        {
            UnityEngine.Debug.Log("Wave 3 Completed!");
            wave3 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 4);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveFour());
            UnityEngine.GameObject.Find("WaveMedal").animation.Play();
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 4 has the same shape minus WaveMedal: WaveNumber becomes 5 and WaveFive starts.
        // Blocks 6 to 14 repeat this shape with the numbers shifted by one each time.
        if (wave4 == active && enemiesAlive <= 0 && wave4 == active)
        {
            UnityEngine.Debug.Log("Wave 4 Completed!");
            wave4 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 5);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveFive());
            StartCoroutine_Auto(MusicFade());
        }
        // This block does not call EnemyDetection.
        if (wave5 == active && enemiesAlive <= 0 && wave5 == active)
        {
            // Without a Kill broadcast, any objects still tagged Enemy stay in the scene into wave
            // 6.
            UnityEngine.Debug.Log("Wave 5 Completed!");
            wave5 = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 6);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveSix());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 6 finish writes WaveNumber 7 and starts WaveSeven.
        if (wave6 == active && enemiesAlive <= 0 && wave6 == active)
        {
            UnityEngine.Debug.Log("Wave 6 Completed!");
            wave6 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 7);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveSeven());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 7 finish writes WaveNumber 8 and starts WaveEight.
        if (wave7 == active && enemiesAlive <= 0 && wave7 == active)
        {
            UnityEngine.Debug.Log("Wave 7 Completed!");
            wave7 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 8);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveEight());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 8 finish writes WaveNumber 9 and starts WaveNine.
        if (wave8 == active && enemiesAlive <= 0 && wave8 == active)
        {
            UnityEngine.Debug.Log("Wave 8 Completed!");
            wave8 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 9);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveNine());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 9 finish writes WaveNumber 10 and starts WaveTen.
        if (wave9 == active && enemiesAlive <= 0 && wave9 == active)
        {
            UnityEngine.Debug.Log("Wave 9 Completed!");
            wave9 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 10);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveTen());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 10 finish writes WaveNumber 11 and starts WaveEleven.
        if (wave10 == active && enemiesAlive <= 0 && wave10 == active)
        {
            UnityEngine.Debug.Log("Wave 10 Completed!");
            wave10 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 11);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveEleven());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 11 finish writes WaveNumber 12 and starts WaveTwelve.
        if (wave11 == active && enemiesAlive <= 0 && wave11 == active)
        {
            UnityEngine.Debug.Log("Wave 11 Completed!");
            wave11 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 12);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveTwelve());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 12 finish writes WaveNumber 13 and starts WaveThirteen.
        if (wave12 == active && enemiesAlive <= 0 && wave12 == active)
        {
            UnityEngine.Debug.Log("Wave 12 Completed!");
            wave12 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 13);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveThirteen());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 13 finish writes WaveNumber 14 and starts WaveFourteen.
        if (wave13 == active && enemiesAlive <= 0 && wave13 == active)
        {
            UnityEngine.Debug.Log("Wave 13 Completed!");
            wave13 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 14);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveFourteen());
            StartCoroutine_Auto(MusicFade());
        }
        // Wave 14 is the last block that starts a follow-up wave; it writes WaveNumber 15 and
        // starts WaveFifteen.
        if (wave14 == active && enemiesAlive <= 0 && wave14 == active)
        {
            UnityEngine.Debug.Log("Wave 14 Completed!");
            wave14 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            UnityEngine.PlayerPrefs.SetInt("WaveNumber", 15);
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            StartCoroutine_Auto(SetAliveZero());
            StartCoroutine_Auto(WaveFifteen());
            StartCoroutine_Auto(MusicFade());
        }
        // Final wave. The station presentation is the same as in earlier blocks, but WaveNumber is
        // left at 15 and no wave coroutine follows; MissionCompleteText runs instead.
        if (wave15 == active && enemiesAlive <= 0 && wave15 == active)
        {
            UnityEngine.Debug.Log("Wave 15 Completed!");
            UnityEngine.Debug.Log("Mission Completed");
            wave15 = false;
            EnemyDetection();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture).enabled = true;
            UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = true;
            UnityEngine.GameObject.Find("WaveComplete").audio.Play();
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = false;
            ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = true;
            UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
            UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
            // WaveCompleted still gets its +1 here, so a full run adds fifteen to the stored
            // total.
            UnityEngine.PlayerPrefs.SetInt("WaveCompleted", UnityEngine.PlayerPrefs.GetInt("WaveCompleted") + 1);
            // The difficulty keys are checked independently. Each key stored as 1 marks its own
            // set completed, and if none is 1, no set flag is written.
            if (UnityEngine.PlayerPrefs.GetInt("Medium") == 1)
                UnityEngine.PlayerPrefs.SetInt("RecruitSetCompleted", 1);
            if (UnityEngine.PlayerPrefs.GetInt("Hard") == 1)
                UnityEngine.PlayerPrefs.SetInt("HeroSetCompleted", 1);
            if (UnityEngine.PlayerPrefs.GetInt("Expert") == 1)
                UnityEngine.PlayerPrefs.SetInt("EliteSetCompleted", 1);
            // The count is still zeroed after the final wave, so the EnemiesLeft text settles at
            // 0.
            StartCoroutine_Auto(SetAliveZero());
            UnityEngine.Debug.Log("Mission Completed");
            StartCoroutine_Auto(MusicFade());
            StartCoroutine_Auto(MissionCompleteText());
        }
    }

    /// <summary>
    /// Returns WaveStart's enumerator through ScriptedSequenceGenerator, which adds no steps of its
    /// own. The returned enumerator advances only when something iterates it, such as
    /// StartCoroutine.
    /// </summary>
    public virtual IEnumerator WaveOne()
    {
        return new WaveSpawnerMission2.ScriptedSequenceGenerator(this).GetEnumerator();
    }

    /// <summary>
    /// One enemy at a random spawn point for each of amountEnemies.
    /// </summary>
    public virtual IEnumerator SpawnEnemy()
    {
        // The routine object is given this spawner and supplies the enumerator. As with WaveOne,
        // the result has an effect only once it is started as a coroutine.
        return new WaveSpawnerMission2.EnemySpawnRoutine(this).GetEnumerator();
    }

    public virtual IEnumerator SpawnCrawler()
    {
        // Same wrapping as SpawnEnemy, using the crawler routine.
        return new WaveSpawnerMission2.CrawlerSpawnRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// The scripted first wave, which WaveStart plays.
    /// </summary>
    internal sealed class ScriptedSequenceGenerator
    {
        /// <summary>
        /// Spawner whose WaveStart supplies the sequence; it is set once by the constructor.
        /// </summary>
        internal WaveSpawnerMission2 Spawner;

        public ScriptedSequenceGenerator(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        /// <summary>
        /// Each call invokes WaveStart again rather than reusing an earlier enumerator.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return this.Spawner.WaveStart();
        }
    }
}
