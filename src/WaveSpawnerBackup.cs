/*
 * Runs a timed wave sequence. Start resets the stored wave number, zeroes the ammo readouts, plays
 * drop pod landing effects and then starts WaveOne. EnemyDetection waits until the four per-type
 * enemy counts sum to zero, then updates the wave display. CompleteWave19 runs the final wave: it
 * locks the upgrade station, announces the final wave, leaves only wave20 set and spawns a boss.
 * Progress is shared through the PlayerPrefs key "WaveNumber" and the public count fields.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class WaveSpawnerBackup : MonoBehaviour
{  
    public Transform[] spawnPoints, crawlerPoints, orbPoints, bossSpawnPoint;
    public GameObject[] enemyPrefabs, crawlerPrefabs, orbPrefabs, BossEnemyPrefabs;
    public int amountEnemies, amountEnemiesBoss, amountEnemiesCrawlers, amountEnemiesOrbs, enemiesAlive;
    int yieldTimeMin = 3, yieldTimeMax = 5;   
    public GameObject bossOneDropPod, bossOneDropPodDoor;   
    public GameObject Crawler, Laser, LaserBlue, DropShip;
    public bool wave1, wave2, wave3, wave4, wave5, wave6, wave7, wave8, wave9, wave10,
        wave11, wave12, wave13, wave14, wave15, wave16, wave17, wave18, wave19, wave20,
        countingDown, startRound;
    GameObject music;
    GameObject waveText;
    GameObject countDownText;
    GameObject beepSound;
    public bool roundRunning;

    IEnumerator Start()
    {
        music = GameObject.Find("Music");
        // Sets the saved counter to 1 on every scene start, so EnemyDetection and CreateWaveText
        // count from wave one.
        PlayerPrefs.SetInt("WaveNumber", 1);
        waveText = GameObject.Find("WaveText");
        countDownText = GameObject.Find("CountDownText");
        beepSound = GameObject.Find("BeepSound");
        ((TextMesh)GameObject.Find("BulletsText").GetComponent(typeof(TextMesh))).text = "0";
        ((TextMesh)GameObject.Find("MagazineText").GetComponent(typeof(TextMesh))).text = "0";
        // The waits of 3.8 and 2.2 seconds stagger the landing effects, so WaveOne starts about 6
        // seconds after Start begins.
        yield return new WaitForSeconds(3.8f);
        //drop pod crack stuff
        GameObject.Find("DropCrackEffect").renderer.enabled = true;
        GameObject.Find("LandEffect").particleEmitter.emit = true;
        GameObject.Find("LandEffectInner").particleEmitter.emit = true;
        yield return new WaitForSeconds(2.2f);
        StartCoroutine(WaveOne());
    }

    public IEnumerator EnemyDetection()
    {
        do
        {
            // The total is rebuilt from the four counts on each pass. Because the loop body always
            // runs once, even all-zero counts cost one 0.5 s wait before the loop exits.
            enemiesAlive = amountEnemies + amountEnemiesBoss + amountEnemiesCrawlers + amountEnemiesOrbs;
            yield return new WaitForSeconds(0.5f);
        }
        while (enemiesAlive > 0);
        // For example, a stored value of 6 becomes 1 and enemiesAlive is zeroed, then a one-second
        // pause comes before the text shows 1. A value of 5 or less is shown unchanged.
        if (PlayerPrefs.GetInt("WaveNumber") > 5)
        {
            PlayerPrefs.SetInt("WaveNumber", 1);
            SetAliveZero();
            yield return new WaitForSeconds(1);
        }
        StartCoroutine(CreateWaveText());
    }

    /// <summary>
    /// Shows the stored wave number on WaveText, as the wave routines show theirs.
    /// </summary>
    public IEnumerator CreateWaveText()
    {
        ((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "" + PlayerPrefs.GetInt("WaveNumber");
        yield break;
    }

    /// <summary>
    /// Resets the count after a cleared wave, before the next wave starts.
    /// </summary>
    public void SetAliveZero()
    {
        enemiesAlive = 0;
    }

    IEnumerator CompleteWave19 () {
        
        StartCoroutine(Countdown());
        
        // Countdown runs on its own while this routine waits 25 seconds before the wave setup
        // begins.
        yield return new WaitForSeconds(25);
        
        roundRunning = true;
        
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
        (GameObject.Find ("BonusText").GetComponent(typeof(TextMesh)) as TextMesh).text = "FINAL WAVE";
        GameObject.Find ("BonusText").animation.Play();
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "20";
        
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        wave7 = false;
        wave8 = false;
        wave9 = false;
        wave10 = false;
        wave11 = false;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        // Only wave20 stays true, so code that reads these flags sees the final wave alone.
        wave20 = true;
        amountEnemiesBoss = 1;
        // Sets the live count to the one boss before the boss exists, so a check of enemiesAlive
        // made during the 4.5-second pod delay does not read zero.
        enemiesAlive = 1;
        
        StartCoroutine(MusicRise());
        
        bossOneDropPod.animation.Play();
        GameObject.Find("Drop pod.feets").animation.Play();
        bossOneDropPodDoor.animation.Play();
        
        yield return new WaitForSeconds(4.5f);
        
        GameObject.Find("PodDust3").particleEmitter.emit = true;
        
        for(int i = 0; i < amountEnemiesBoss; i++){
            
            // With integer arguments Random.Range(1, 1) returns 1, so each boss spawns after a
            // fixed one-second wait.
            yield return new WaitForSeconds(Random.Range(1, 1));
            
            // With integer arguments Random.Range never returns its upper bound, so both indexes
            // stay inside their arrays. An empty array would give index 0 and fail.
            GameObject bossPrefab = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length)];
            Transform spawnPoint = bossSpawnPoint[Random.Range(0, bossSpawnPoint.Length)];
            
            Instantiate(bossPrefab, spawnPoint.position, spawnPoint.rotation);    
        }
        
    }
    
    IEnumerator DestroyGameObject () {

        yield return new WaitForSeconds(0);

        
    }
}
