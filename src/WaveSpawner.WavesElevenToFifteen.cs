/*
 * Runs waves eleven through fifteen as Unity coroutines. Each public wave method waits for the
 * Countdown coroutine, marks the round running, puts the upgrade station into its unavailable
 * state, and shows the wave number. It then raises only its own waveN flag and sets the spawn
 * counts and enemiesAlive. Finally it starts the music and its spawner coroutines without waiting
 * on them. The spawners read the shared amountEnemies and amountEnemiesCrawlers fields, so the
 * wave method must set those first. Wave fifteen instead drops a single boss from an animated pod
 * and spawns it inside its own coroutine.
 */
using UnityEngine;
using System.Collections;
using System;

public partial class WaveSpawner : MonoBehaviour
{
    /// <summary>
    /// Starts SuppliesTwo before the countdown without yielding on it, so the supplies coroutine
    /// runs alongside the countdown and the wave.
    /// </summary>
    public IEnumerator WaveEleven()
    {
        StartCoroutine(SuppliesTwo());
        // Started by name through the string overload of StartCoroutine; yielding on it holds the
        // rest of the wave until Countdown finishes, so roundRunning and the station changes
        // happen only afterwards.
        yield return StartCoroutine("Countdown");
        roundRunning = true;

        // GameObject.Find returns null for missing or inactive objects, so these three named scene
        // objects must exist and be active when the countdown ends.
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");

        waveText.GetComponent<TextMesh>().text = "11";

        // After this block only wave11 is true among wave1 to wave20.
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
        wave11 = true;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;

        amountEnemies = 22;
        amountEnemiesCrawlers = 3;
        // enemiesAlive is the sum of the two spawn counts: 22 regular plus 3 crawlers gives 25.
        enemiesAlive = 25;

        // These three coroutines are started without yield, so they run in parallel and WaveEleven
        // reaches its yield break while spawning continues in the background.
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveEleven());
        StartCoroutine(CrawlerSpawnWaveEleven());

        yield break;
    }

    /// <summary>
    /// The loop bound re-reads amountEnemies on every pass, so changing that field during the wave
    /// changes how many more enemies appear.
    /// </summary>
    IEnumerator EnemySpawnWaveEleven()
    {
        for (int i = 0; i < amountEnemies; i++)
        {
            // Unity's integer Random.Range excludes its upper bound, so each delay is 2 or 3
            // seconds; 22 enemies therefore take between 44 and 66 seconds to appear.
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));

            // Range(0, Length) gives an index from 0 to Length - 1; the prefab and spawn point
            // arrays must not be empty, or the indexing throws.
            GameObject randomEnemy = enemyPrefabs[UnityEngine.Random.Range(0, enemyPrefabs.Length)];
            Transform point = spawnPoints[UnityEngine.Random.Range(0, spawnPoints.Length)];
            Instantiate(randomEnemy, point.position, point.rotation);
        }

        yield break;
    }

    IEnumerator CrawlerSpawnWaveEleven()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)
        {
            // With equal bounds Random.Range returns that value, so crawlers come a fixed 4
            // seconds apart; three crawlers are all out after 12 seconds.
            yield return new WaitForSeconds(UnityEngine.Random.Range(4, 4));

            GameObject randomCrawler = crawlerPrefabs[UnityEngine.Random.Range(0, crawlerPrefabs.Length)];
            Transform pointCrawlers = crawlerPoints[UnityEngine.Random.Range(0, crawlerPoints.Length)];
            Instantiate(randomCrawler, pointCrawlers.position, pointCrawlers.rotation);
        }

        yield break;
    }

    /// <summary>
    /// Follows the WaveEleven sequence without the SuppliesTwo call.
    /// </summary>
    public IEnumerator WaveTwelve()
    {
        yield return StartCoroutine("Countdown");
        roundRunning = true;

        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");

        waveText.GetComponent<TextMesh>().text = "12";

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
        wave12 = true;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;

        amountEnemies = 25;
        amountEnemiesCrawlers = 5;
        // 25 regular enemies plus 5 crawlers gives 30.
        enemiesAlive = 30;

        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveTwelve());
        StartCoroutine(CrawlerSpawnWaveTwelve());

        yield break;
    }

    /// <summary>
    /// Same loop as the wave eleven spawner; it spawns whatever count WaveTwelve stored in
    /// amountEnemies.
    /// </summary>
    IEnumerator EnemySpawnWaveTwelve()
    {
        for (int i = 0; i < amountEnemies; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));

            GameObject randomEnemy = enemyPrefabs[UnityEngine.Random.Range(0, enemyPrefabs.Length)];
            Transform point = spawnPoints[UnityEngine.Random.Range(0, spawnPoints.Length)];
            Instantiate(randomEnemy, point.position, point.rotation);
        }

        yield break;
    }

    IEnumerator CrawlerSpawnWaveTwelve()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(4, 4));

            GameObject randomCrawler = crawlerPrefabs[UnityEngine.Random.Range(0, crawlerPrefabs.Length)];
            Transform pointCrawlers = crawlerPoints[UnityEngine.Random.Range(0, crawlerPoints.Length)];
            Instantiate(randomCrawler, pointCrawlers.position, pointCrawlers.rotation);
        }

        yield break;
    }

    public IEnumerator WaveThirteen()
    {
        yield return StartCoroutine("Countdown");
        roundRunning = true;

        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");

        waveText.GetComponent<TextMesh>().text = "13";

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
        wave13 = true;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;

        amountEnemies = 30;
        amountEnemiesCrawlers = 5;
        // 30 regular enemies plus 5 crawlers gives 35.
        enemiesAlive = 35;

        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveThirteen());
        StartCoroutine(CrawlerSpawnWaveThirteen());

        yield break;
    }

    IEnumerator EnemySpawnWaveThirteen()
    {
        for (int i = 0; i < amountEnemies; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));

            GameObject randomEnemy = enemyPrefabs[UnityEngine.Random.Range(0, enemyPrefabs.Length)];
            Transform point = spawnPoints[UnityEngine.Random.Range(0, spawnPoints.Length)];
            Instantiate(randomEnemy, point.position, point.rotation);
        }

        yield break;
    }

    IEnumerator CrawlerSpawnWaveThirteen()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(4, 4));

            GameObject randomCrawler = crawlerPrefabs[UnityEngine.Random.Range(0, crawlerPrefabs.Length)];
            Transform pointCrawlers = crawlerPoints[UnityEngine.Random.Range(0, crawlerPoints.Length)];
            Instantiate(randomCrawler, pointCrawlers.position, pointCrawlers.rotation);
        }

        yield break;
    }

    public IEnumerator WaveFourteen()
    {
        yield return StartCoroutine("Countdown");
        roundRunning = true;

        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");

        waveText.GetComponent<TextMesh>().text = "14";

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
        wave14 = true;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;

        amountEnemies = 33;
        amountEnemiesCrawlers = 7;
        // 33 regular enemies plus 7 crawlers gives 40.
        enemiesAlive = 40;

        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveFourteen());
        StartCoroutine(CrawlerSpawnWaveFourteen());

        yield break;
    }

    IEnumerator EnemySpawnWaveFourteen()
    {
        for (int i = 0; i < amountEnemies; i++)
        {
            // The delay here is 3 or 4 seconds, one second longer than in waves eleven to
            // thirteen, so 33 enemies take 99 to 132 seconds to appear.
            yield return new WaitForSeconds(UnityEngine.Random.Range(3, 5));

            GameObject randomEnemy = enemyPrefabs[UnityEngine.Random.Range(0, enemyPrefabs.Length)];
            Transform point = spawnPoints[UnityEngine.Random.Range(0, spawnPoints.Length)];
            Instantiate(randomEnemy, point.position, point.rotation);
        }

        yield break;
    }

    IEnumerator CrawlerSpawnWaveFourteen()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)
        {
            // Range(3, 4) can only return 3, so the seven crawlers spawn every 3 seconds and are
            // all out after 21 seconds.
            yield return new WaitForSeconds(UnityEngine.Random.Range(3, 4));

            GameObject randomCrawler = crawlerPrefabs[UnityEngine.Random.Range(0, crawlerPrefabs.Length)];
            Transform pointCrawlers = crawlerPoints[UnityEngine.Random.Range(0, crawlerPoints.Length)];
            Instantiate(randomCrawler, pointCrawlers.position, pointCrawlers.rotation);
        }

        yield break;
    }

    public IEnumerator WaveFifteen()
    {
        yield return StartCoroutine("Countdown");
        roundRunning = true;

        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        // Only wave fifteen plays BonusText; Play with no clip name runs that object's default
        // animation.
        GameObject.Find("BonusText").animation.Play();

        waveText.GetComponent<TextMesh>().text = "15";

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
        wave15 = true;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;

        // amountEnemies and amountEnemiesCrawlers are not set here, and enemiesAlive counts only
        // the single boss.
        amountEnemiesBoss = 1;
        enemiesAlive = 1;

        StartCoroutine(MusicRise());

        // The pod, its feet and its door animate together with the pod's sound; the 4.5 second
        // wait lets the landing play out before the dust emitter switches on.
        bossOneDropPod.animation.Play();
        bossOneDropPod.audio.Play();
        GameObject.Find("Drop pod.feets").animation.Play();
        bossOneDropPodDoor.animation.Play();
        yield return new WaitForSeconds(4.5f);
        GameObject.Find("PodDust2").particleEmitter.emit = true;

        // The boss loop runs inside this coroutine, so WaveFifteen reaches yield break only after
        // the boss exists, about 5.5 seconds after the countdown ends: the 4.5 second pod delay
        // plus Range(1, 1), which returns 1.
        for (int i = 0; i < amountEnemiesBoss; i++)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(1, 1));

            GameObject randomBoss = BossEnemyPrefabs[UnityEngine.Random.Range(0, BossEnemyPrefabs.Length)];
            // BossEnemyPrefabs and bossSpawnPoint must be non-empty for the random index to be
            // valid.
            Transform point = bossSpawnPoint[UnityEngine.Random.Range(0, bossSpawnPoint.Length)];
            Instantiate(randomBoss, point.position, point.rotation);
        }

        yield break;
    }
}
