/*
 * Runs waves sixteen to nineteen of the spawner. Each wave coroutine waits for the shared
 * Countdown coroutine, then marks the round as running and lowers the upgrade station. It sets the
 * one wave flag and the per-type enemy counts in shared fields, then starts separate spawner
 * coroutines that run side by side. Each spawner reads those fields and places a random prefab at
 * a random point after a random delay.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawner : MonoBehaviour {

	/// <summary>
	/// Wave sixteen has 30 normal enemies, 10 crawlers and 1 orb.
	/// </summary>
	System.Collections.IEnumerator WaveSixteen () {
		
		// Yielding on the started coroutine pauses this wave until Countdown has fully finished,
		// so nothing below runs during the countdown.
		yield return StartCoroutine("Countdown");
		
		// Once the round is running, the unavailable-upgrade light is switched on, the available
		// one off, and the station is lowered.
		roundRunning = true;
		
		(GameObject.Find("UpgradeUn-Available").light as Light).enabled = true;
		(GameObject.Find("UpgradeAvailable").light as Light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "16"; //SET WAVE #
		
		// Exactly one flag, the current wave's, is left true.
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
		wave16 = true;
		wave17 = false;
		wave18 = false;
		wave19 = false;
		wave20 = false;
		
		amountEnemies = 30;
		amountEnemiesCrawlers = 10;
		amountEnemiesOrbs = 1;
		// The alive counter starts at the total the three spawners will create: 30 + 10 + 1 = 41.
		enemiesAlive = 41;
		
		// These are started without yielding, so music and all spawners run at the same time, and
		// this method ends right after starting them. Of these four waves, only wave sixteen also
		// starts NewEnemy.
		StartCoroutine(MusicRise());
		StartCoroutine(NewEnemy());
		StartCoroutine(EnemySpawnWaveSixteen());
		StartCoroutine(CrawlerSpawnWaveSixteen());
		StartCoroutine(OrbSpawnWaveSixteen());
		yield return null;
	}

	System.Collections.IEnumerator EnemySpawnWaveSixteen()
	{
		// The bound is the shared field, read again on every pass, so changing amountEnemies while
		// this loop runs changes how many are spawned.
		for(int i = 0; i < amountEnemies; i++)
		{
			// Unity's integer Random.Range leaves out its maximum, so each wait is 3, 4 or 5
			// seconds. Even the first spawn waits, so 30 enemies take about 90 to 150 seconds.
			yield return new WaitForSeconds(Random.Range(3, 6));
			// The prefab and the spawn point are picked separately and uniformly. An empty array
			// would make the index 0 and throw.
			GameObject EnemyToSpawn = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform EnmeyPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		// The final yield only ends the coroutine one frame after the last spawn.
		yield return null;
	}

	System.Collections.IEnumerator CrawlerSpawnWaveSixteen()
	{
		for(int i = 0; i < amountEnemiesCrawlers; i++)
		{
			// Crawlers use their own prefab and point arrays with the same 3 to 5 second pacing,
			// in parallel with the normal enemies.
			yield return new WaitForSeconds(Random.Range(3, 6));
			GameObject EnemyToSpawn = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform EnmeyPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}
	
	System.Collections.IEnumerator OrbSpawnWaveSixteen()
	{
		for(int i = 0; i < amountEnemiesOrbs; i++)
		{
			// With a count of 1, the single orb appears 3 to 5 seconds into the round.
			yield return new WaitForSeconds(Random.Range(3, 6));
			GameObject EnemyToSpawn = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform EnmeyPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}

	/// <summary>
	/// Same start sequence as wave sixteen, with 25 normal enemies, 15 crawlers and 1 orb.
	/// </summary>
	System.Collections.IEnumerator WaveSeventeen () {
		
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		
		(GameObject.Find("UpgradeUn-Available").light as Light).enabled = true;
		(GameObject.Find("UpgradeAvailable").light as Light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "17"; //SET WAVE #
		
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
		wave17 = true;
		wave18 = false;
		wave19 = false;
		wave20 = false;
		
		amountEnemies = 25;
		amountEnemiesCrawlers = 15;
		amountEnemiesOrbs = 1;
		// 25 + 15 + 1 = 41, matching the spawn counts.
		enemiesAlive = 41;
		
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveSeventeen());
		StartCoroutine(CrawlerSpawnWaveSeventeen());
		StartCoroutine(OrbSpawnWaveSeventeen());
		yield return null;
	}

	System.Collections.IEnumerator EnemySpawnWaveSeventeen()
	{
		for(int i = 0; i < amountEnemies; i++)
		{
			// The wait is 3 or 4 seconds, which is faster than in wave sixteen.
			yield return new WaitForSeconds(Random.Range(3, 5));
			GameObject EnemyToSpawn = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform EnmeyPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}

	System.Collections.IEnumerator CrawlerSpawnWaveSeventeen()
	{
		for(int i = 0; i < amountEnemiesCrawlers; i++)
		{
			// The wait is 4, 5 or 6 seconds per crawler.
			yield return new WaitForSeconds(Random.Range(4, 7));
			GameObject EnemyToSpawn = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform EnmeyPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}
	
	System.Collections.IEnumerator OrbSpawnWaveSeventeen()
	{
		for(int i = 0; i < amountEnemiesOrbs; i++)
		{
			// The orb waits 7 to 9 seconds, so it arrives later than in wave sixteen.
			yield return new WaitForSeconds(Random.Range(7, 10));
			GameObject EnemyToSpawn = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform EnmeyPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}

	/// <summary>
	/// Wave eighteen has 25 normal enemies, 19 crawlers and 1 orb.
	/// </summary>
	System.Collections.IEnumerator WaveEighteen () {
		
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		
		(GameObject.Find("UpgradeUn-Available").light as Light).enabled = true;
		(GameObject.Find("UpgradeAvailable").light as Light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "18"; //SET WAVE #
		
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
		wave18 = true;
		wave19 = false;
		wave20 = false;
		
		amountEnemies = 25;
		amountEnemiesCrawlers = 19;
		amountEnemiesOrbs = 1;
		// 25 + 19 + 1 = 45.
		enemiesAlive = 45;
		
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveEighteen());
		StartCoroutine(CrawlerSpawnWaveEighteen());
		StartCoroutine(OrbSpawnWaveEighteen());
		yield return null;
	}

	System.Collections.IEnumerator EnemySpawnWaveEighteen()
	{
		for(int i = 0; i < amountEnemies; i++)
		{
			yield return new WaitForSeconds(Random.Range(3, 6));
			GameObject EnemyToSpawn = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform EnmeyPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}

	System.Collections.IEnumerator CrawlerSpawnWaveEighteen()
	{
		for(int i = 0; i < amountEnemiesCrawlers; i++)
		{
			// The crawler wait is back to 3 to 5 seconds, with more crawlers than in wave
			// seventeen.
			yield return new WaitForSeconds(Random.Range(3, 6));
			GameObject EnemyToSpawn = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform EnmeyPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}
	
	System.Collections.IEnumerator OrbSpawnWaveEighteen()
	{
		for(int i = 0; i < amountEnemiesOrbs; i++)
		{
			// The single orb again appears after 7 to 9 seconds.
			yield return new WaitForSeconds(Random.Range(7, 10));
			GameObject EnemyToSpawn = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform EnmeyPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}

	/// <summary>
	/// Wave nineteen has 25 normal enemies, 21 crawlers and 1 orb.
	/// </summary>
	System.Collections.IEnumerator WaveNineteen () {
		
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		
		(GameObject.Find("UpgradeUn-Available").light as Light).enabled = true;
		(GameObject.Find("UpgradeAvailable").light as Light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "19"; //SET WAVE #
		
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
		wave19 = true;
		wave20 = false;
		
		amountEnemies = 25;
		amountEnemiesCrawlers = 21;
		amountEnemiesOrbs = 1;
		// 25 + 21 + 1 = 47.
		enemiesAlive = 47;
		
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveNineteen());
		StartCoroutine(CrawlerSpawnWaveNineteen());
		StartCoroutine(OrbSpawnWaveNineteen());
		yield return null;
	}

	System.Collections.IEnumerator EnemySpawnWaveNineteen()
	{
		for(int i = 0; i < amountEnemies; i++)
		{
			// The wait is 2 or 3 seconds, so the 25 normal enemies arrive in about 50 to 75
			// seconds, the fastest pacing of these waves.
			yield return new WaitForSeconds(Random.Range(2, 4));
			GameObject EnemyToSpawn = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform EnmeyPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(EnemyToSpawn, EnmeyPoint.position, EnmeyPoint.rotation);
		}
		yield return null;
	}
}
