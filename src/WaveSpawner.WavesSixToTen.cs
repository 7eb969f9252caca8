using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class WaveSpawner : MonoBehaviour {

    IEnumerator EnemySpawnWaveSix()//Wave six; everything else is the same except we have another for loop up to give it more enemies.
    {
        // The loop reads amountEnemies on every pass, so changing that field while the wave runs
        // changes how many enemies this coroutine spawns.
        for (int i = 0; i < amountEnemies; i++)//If the amountEnemies reaches amountEnemies then the for loop will stop.
        {
            // Integer Random.Range excludes its maximum, so Range(2, 3) always returns 2 and each
            // enemy comes exactly 2 seconds after the last one. With 10 enemies in wave six, the
            // last spawns at 20 seconds.
            yield return new WaitForSeconds(Random.Range(2, 3));//Random period of time from 2 sec. to 3 second(exclusive) before spawning the next enemy.
            // enemyPrefabs must not be empty: Range(0, 0) returns 0 and indexing an empty array
            // throws.
            GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];//Pick a random enemy from the array of enemyPrefabs.
            // spawnPoints must not be empty either, for the same reason.
            Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];//Pick a random spawnPoint from the array of spawnPoints.
            Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);//Spawn the enemy at the spawnpoint.
        }
    }

    IEnumerator CrawlerSpawnWaveSix()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)//This for loop is for the Crawlers.
        {
            // Range(4, 4) returns 4 when min equals max, so this is a fixed 4 second gap. Two
            // crawlers finish at 8 seconds, alongside the ground enemies.
            yield return new WaitForSeconds(Random.Range(4, 4));//Period of 4 seconds before spawning the next Crawler.
            GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];//Pick a random Crawler.
            // crawlerPoints must hold at least one point or the index throws.
            Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];//Pick a random spawnpoint on the Roof.
            Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);//Spawn the crawler at the spawnpoint.
        }
    }

    IEnumerator PreRoundCountDown()//Coroutine for the count and timer beetween two waves.
    {
        // SuppliesOne is started without waiting, so it runs alongside the countdown instead of
        // before it.
        StartCoroutine(SuppliesOne());//Starts the SuppliesOne coroutine.
        // Countdown is started by name, which lets StopCoroutine("Countdown") end it. Yielding on
        // it holds the rest of the wave setup until it finishes.
        yield return StartCoroutine("Countdown");//Waits for the countdown to finish.
        //----- RESERAT AV ROUND SAKER; varje våg behöver köra dessa skeenden för att förbereda spawningen och ge spelaren indikationer på nedräkning.
        roundRunning = true;//Marks the round as running.
        // GameObject.Find matches scene object names exactly. Renaming these objects makes Find
        // return null and stops this coroutine here.
        GameObject.Find("UpgradeUn-Available").light.enabled = true;//Light indicating we can't upgrade.
        GameObject.Find("UpgradeAvailable").light.enabled = false;//Light indicating we can upgrade.
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");//Animation of upgrade station moving to indicate we can't upgrade.
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";//Changes the text to say "6" for the player to read.
        // Every wave flag is written, so exactly one flag stays true whichever wave ran before.
        wave1 = false;//Only the current wave's variable is set to true.
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = true;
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
        wave20 = false;
        amountEnemies = 10;//This is how many enemies the game should spawn.
        amountEnemiesCrawlers = 2;//This is how many crawlers the game should spawn.
        // Must equal amountEnemies plus amountEnemiesCrawlers: 10 + 2 = 12. A mismatch makes the
        // alive count disagree with what actually spawns.
        enemiesAlive = 12;//Total amount of enemies recevied from the above 2 variables.
        StartCoroutine(MusicRise());//Starts to play the song rising in volume instead of starting it at once.
        StartCoroutine(NewEnemy());//Starts the new enemy indicator.
        // The enemy and crawler coroutines run at the same time, so the two kinds spawn
        // interleaved.
        StartCoroutine(EnemySpawnWaveSix());//This is the one that starts the spawning of the enemies for this Wave!
        StartCoroutine(CrawlerSpawnWaveSix());//This is the one that starts the spawning of the Crawlers for this Wave!
    }

    IEnumerator EnemySpawnWaveSeven()//Wave seven; everything else is the same except we have another for loop up to give it more enemies.
    {
        for (int i = 0; i < amountEnemies; i++)//If the amountEnemies reaches amountEnemies then the for loop will stop.
        {
            // Range(2, 4) yields 2 or 3 seconds. Thirteen enemies take 26 to 39 seconds.
            yield return new WaitForSeconds(Random.Range(2, 4));//Random period of time from 2 sec. to 4 second(exclusive) before spawning the next enemy.
            GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];//Pick a random enemy from the array of enemyPrefabs.
            Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];//Pick a random spawnPoint from the array of spawnPoints.
            Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);//Spawn the enemy at the spawnpoint.
        }
    }

    IEnumerator CrawlerSpawnWaveSeven()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)//This for loop is for the Crawlers.
        {
            yield return new WaitForSeconds(Random.Range(4, 4));//Period of 4 seconds before spawning the next Crawler.
            GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];//Pick a random Crawler.
            Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];//Pick a random spawnpoint on the Roof.
            Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);//Spawn the crawler at the spawnpoint.
        }
    }

    /// <summary>
    /// Unlike wave six, this does not start SuppliesOne or NewEnemy.
    /// </summary>
    IEnumerator StartPreRoundCountDown()//Like PreRoundCountDown() but for wave seven, with its own spawning methods.
    {
        yield return StartCoroutine("Countdown");
        //----- RESERAT AV ROUND SAKER;
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "7";
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        wave7 = true;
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
        wave20 = false;
        amountEnemies = 13;
        amountEnemiesCrawlers = 2;
        // 13 enemies + 2 crawlers = 15.
        enemiesAlive = 15;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveSeven());//Difference, we run the second version of the Enemy spawning for this round.
        StartCoroutine(CrawlerSpawnWaveSeven());//Difference, we run the second version of the Crawler spawning for this round.
    }

    IEnumerator EnemySpawnWaveEight()//Wave eight; everything else is the same except we have another for loop up to give it more enemies.
    {
        for (int i = 0; i < amountEnemies; i++)//If the amountEnemies reaches amountEnemies then the for loop will stop.
        {
            // Range(3, 3) returns 3, a fixed gap. Fifteen enemies take 45 seconds and three
            // crawlers take 12.
            yield return new WaitForSeconds(Random.Range(3, 3));//Period of 3 seconds before spawning the next enemy.
            GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];//Pick a random enemy from the array of enemyPrefabs.
            Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];//Pick a random spawnPoint from the array of spawnPoints.
            Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);//Spawn the enemy at the spawnpoint.
        }
    }

    IEnumerator CrawlerSpawnWaveEight()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)//This for loop is for the Crawlers.
        {
            yield return new WaitForSeconds(Random.Range(4, 4));//Period of 4 seconds before spawning the next Crawler.
            GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];//Pick a random Crawler.
            Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];//Pick a random spawnpoint on the Roof.
            Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);//Spawn the crawler at the spawnpoint.
        }
    }

    IEnumerator StartPreRoundCountDown2()//Like PreRoundCountDown() but for wave eight, with its own spawning methods.
    {
        yield return StartCoroutine("Countdown");
        //----- RESERAT AV ROUND SAKER;
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "8";
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        wave7 = false;
        wave8 = true;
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
        wave20 = false;
        amountEnemies = 15;
        amountEnemiesCrawlers = 3;
        // 15 enemies + 3 crawlers = 18.
        enemiesAlive = 18;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveEight());//Difference, we run the third version of the Enemy spawning for this round.
        StartCoroutine(CrawlerSpawnWaveEight());//Difference, we run the third version of the Crawler spawning for this round.
    }

    IEnumerator EnemySpawnWaveNine()//Wave nine; everything else is the same except we have another for loop up to give it more enemies.
    {
        for (int i = 0; i < amountEnemies; i++)//If the amountEnemies reaches amountEnemies then the for loop will stop.
        {
            // Always 2 seconds, since the maximum is excluded.
            yield return new WaitForSeconds(Random.Range(2, 3));//Random period of time from 2 sec. to 3 second(exclusive) before spawning the next enemy.
            GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];//Pick a random enemy from the array of enemyPrefabs.
            Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];//Pick a random spawnPoint from the array of spawnPoints.
            Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);//Spawn the enemy at the spawnpoint.
        }
    }

    IEnumerator CrawlerSpawnWaveNine()
    {
        for (int i = 0; i < amountEnemiesCrawlers; i++)//This for loop is for the Crawlers.
        {
            yield return new WaitForSeconds(Random.Range(4, 4));//Period of 4 seconds before spawning the next Crawler.
            GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];//Pick a random Crawler.
            Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];//Pick a random spawnpoint on the Roof.
            Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);//Spawn the crawler at the spawnpoint.
        }
    }

    IEnumerator StartPreRoundCountDown3()//Like PreRoundCountDown() but for wave nine.
    {
        yield return StartCoroutine("Countdown");//Waits for the countdown to finish.
        //----- RESERAT AV ROUND SAKER;
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "9";
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        wave7 = false;
        wave8 = false;
        wave9 = true;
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
        wave20 = false;
        amountEnemies = 17;
        amountEnemiesCrawlers = 3;
        // 17 enemies + 3 crawlers = 20.
        enemiesAlive = 20;
        StartCoroutine(MusicRise());//Starts to play the song rising in volume instead of starting it at once.
        // Wave nine reuses the wave eight spawners, which read amountEnemies and
        // amountEnemiesCrawlers, so it spawns 17 enemies 3 seconds apart (51 seconds) and 3
        // crawlers. EnemySpawnWaveNine and CrawlerSpawnWaveNine are not started here.
        StartCoroutine(EnemySpawnWaveEight());//Difference, we run the 3rd version of the Enemy spawning for this round.
        StartCoroutine(CrawlerSpawnWaveEight());//Difference, we run the 3rd version of the Crawler spawning for this round.
    }

    IEnumerator StartPreRoundCountDown4()//Boss wave ten: like PreRoundCountDown() but with different indicators and the boss dropped from a pod.
    {
        yield return StartCoroutine("Countdown");//Waits for the countdown to finish.
        //----- RESERAT AV ROUND SAKER;
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;//Light indicating we can upgrade.
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("BonusText").animation.Play();//Animation of the bonus text.
        waveText.animation.Play("WaveTextShrink");//Animation of the wave text shrinking.
        // The number is changed only after the shrink has had 0.2 seconds, so the new text appears
        // while the text is small.
        yield return new WaitForSeconds(0.2f);//Wait for said animation.
        (waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";//Changes the text to say "10" for the player to read.
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        wave7 = false;
        wave8 = false;
        wave9 = false;
        wave10 = true;//Only the current wave's variable is set to true.
        wave11 = false;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;
        // Only amountEnemiesBoss is set for this wave. amountEnemies and amountEnemiesCrawlers
        // keep wave nine's values, but no spawner that reads them is started here.
        amountEnemiesBoss = 1;//This is how many enemies the game should spawn.
        // Must match amountEnemiesBoss, since only the boss is spawned this wave.
        enemiesAlive = 1;//Total amount of enemies recevied from the above variables.
        StartCoroutine(MusicRise());//Starts to play the song rising in volume instead of starting it at once.
        bossOneDropPod.animation.Play();//Animations starting the comming of the boss via pod.
        bossOneDropPod.audio.Play();//Sound of indicating pod being dropped.
        // Found by name on every call, like the other Find lookups. A renamed object returns null
        // here.
        GameObject.Find("Drop pod.feets").animation.Play();
        bossOneDropPodDoor.animation.Play();//Animation of the pod opening up the door for the boss to leave!
        // The boss cannot appear sooner than 4.5 + 1 = 5.5 seconds after the pod starts, plus the
        // 0.2 second text delay above.
        yield return new WaitForSeconds(4.5f);//Gives the doors time to open and dust settling to come down with a bang when he arrives.
        GameObject.Find("PodDust1").particleEmitter.emit = true;//Puts off dust when he steps out.
        // The boss spawns inside this coroutine rather than a separate one, so it waits on the pod
        // delays above.
        for (int i = 0; i < amountEnemiesBoss; i++)//This for loop is for the boss.
        {
            // Range(1, 1) returns 1, a fixed 1 second.
            yield return new WaitForSeconds(Random.Range(1, 1));//STATIC wait of 1 second before the boss spawns.
            // BossEnemyPrefabs and bossSpawnPoint must each hold at least one entry, or the index
            // throws.
            GameObject bossEnemyPrefab = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length)];//Pick a random boss prefab.
            Transform bossSpawnPoint3 = bossSpawnPoint[Random.Range(0, bossSpawnPoint.Length)];//Pick a random spawnpoint to scifi drop the boss from.
            Instantiate(bossEnemyPrefab, bossSpawnPoint3.position, bossSpawnPoint3.rotation);//Spawn the boss from the drop pod.
        }
    }
}
