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
        // Resets the saved wave number so every session starts at wave 1.
        PlayerPrefs.SetInt("WaveNumber", 1);
        waveText = GameObject.Find("WaveText");
        countDownText = GameObject.Find("CountDownText");
        beepSound = GameObject.Find("BeepSound");
        ((TextMesh)GameObject.Find("BulletsText").GetComponent(typeof(TextMesh))).text = "0";
        ((TextMesh)GameObject.Find("MagazineText").GetComponent(typeof(TextMesh))).text = "0";
        // The two waits (3.8 s, then 2.2 s) put the first wave 6 s after start, with the landing
        // effects in between.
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
            // Sums the four per-kind counters every half second; the loop runs at least once, so a
            // wave with all counters at zero still waits 0.5 s before moving on.
            enemiesAlive = amountEnemies + amountEnemiesBoss + amountEnemiesCrawlers + amountEnemiesOrbs;
            yield return new WaitForSeconds(0.5f);
        }
        while (enemiesAlive > 0);
        // After wave 5 the stored wave number goes back to 1.
        if (PlayerPrefs.GetInt("WaveNumber") > 5)
        {
            PlayerPrefs.SetInt("WaveNumber", 1);
            SetAliveZero();
            yield return new WaitForSeconds(1);
        }
        StartCoroutine(CreateWaveText());
    }

    /// <summary>
    /// Empty; calling it changes no counters.
    /// </summary>
    public void SetAliveZero()
    {
    }

}
