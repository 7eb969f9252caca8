/*
 * Runs the spawning for waves eighteen and nineteen and the hand-off between them, as coroutines
 * that share the class's counters and prefab and spawn-point arrays. Each spawner waits a random
 * delay, then instantiates a random prefab at a random point of its kind. CompleteWave18 waits out
 * the break, sets the wave-nineteen flags and counts, then starts all three spawners at once.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerBackup : MonoBehaviour {
	
	IEnumerator CrawlerSpawnWaveEighteen () {
		
		// The bound is read from the shared field on every pass, so reassigning it in
		// CompleteWave18 while this loop runs changes how many crawlers it spawns.
		for(int i = 0; i < amountEnemiesCrawlers; i++){
			
			// The integer overload of Random.Range excludes its maximum, so this delay is always 3
			// seconds.
			yield return new WaitForSeconds(Random.Range(3, 4));
			
			GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform spawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			
			Instantiate(crawlerPrefab, spawnPoint.position, spawnPoint.rotation);	
		}
	}
	
	IEnumerator OrbSpawnWaveEighteen () {
		
		for(int i = 0; i < amountEnemiesOrbs; i++){
			
			// Yields 7, 8 or 9 seconds.
			yield return new WaitForSeconds(Random.Range(7, 10));
			
			GameObject orbPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform spawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			
			Instantiate(orbPrefab, spawnPoint.position, spawnPoint.rotation);	
		}
	}
	
	IEnumerator CompleteWave18 () {
		
		// Countdown runs alongside this coroutine rather than before it.
		StartCoroutine(Countdown());
		
		yield return new WaitForSeconds(25);
		
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "19";
		
		// Exactly one wave flag is left true, marking wave nineteen as current.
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
		// 47 is the sum of the three spawn counts: 25 + 21 + 1.
		enemiesAlive = 47;
		
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveNineteen());
		StartCoroutine(CrawlerSpawnWaveNineteen());
		StartCoroutine(OrbSpawnWaveNineteen());
		
	}
	
	IEnumerator EnemySpawnWaveNineteen () {
		
		for(int i = 0; i < amountEnemies; i++){
			
			// Yields 2 or 3 seconds, since the maximum is excluded.
			yield return new WaitForSeconds(Random.Range(2, 4));
			
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);	
		}
	}

	IEnumerator CrawlerSpawnWaveNineteen () {
		
		for(int i = 0; i < amountEnemiesCrawlers; i++){
			
			yield return new WaitForSeconds(Random.Range(3, 4));
			
			GameObject crawlerPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform spawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			
			Instantiate(crawlerPrefab, spawnPoint.position, spawnPoint.rotation);	
		}
	}
	
	IEnumerator OrbSpawnWaveNineteen () {
		
		for(int i = 0; i < amountEnemiesOrbs; i++){
			
			yield return new WaitForSeconds(Random.Range(7, 10));
			
			GameObject orbPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform spawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			
			Instantiate(orbPrefab, spawnPoint.position, spawnPoint.rotation);	
		}
	
	}
	
}
