using UnityEngine;
using System.Collections;



public partial class WaveSpawnerTAD : MonoBehaviour
{
#if false // The WaveSpawnerTAD.WavesOneToFourteen.cs versions of these two spawners are built.
	public IEnumerator EnemySpawnWaveEight(){
		// amountEnemies is re-read on every pass, so a later wave that overwrites it changes how
		// many enemies this loop still spawns.
		for ( int i = 0; i < amountEnemies; i++)
		{
			// When both bounds are equal Random.Range returns that value, so this is a fixed
			// 3-second gap.
			yield return new WaitForSeconds(Random.Range(3,3));
			
			GameObject enemySelect = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemySelect, spawnPoint.position, spawnPoint.rotation);
		}
	}
	
	public IEnumerator CrawlerSpawnWaveEight(){
		for ( int i = 0; i < amountEnemiesCrawlers; i++)
		{
			yield return new WaitForSeconds(Random.Range(4,4));
			
			GameObject crawlerSelect = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerSelect, crawlerPoint.position, crawlerPoint.rotation);
		}
	}
#endif
	
	public IEnumerator clickWaveNine(){
		// Started by string name, so renaming the Countdown coroutine breaks this call silently at
		// runtime. Nothing below runs until the countdown finishes.
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		// GameObject.Find returns null when no active object has this exact name, so renaming or
		// deactivating these scene objects causes a null reference here.
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play ("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		
		waveText.GetComponent<TextMesh>().text = "9";
		// Exactly one wave flag is true at a time. Every flag is cleared so that code checking a
		// single flag sees only the current wave.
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
		
		// Equals amountEnemies plus amountEnemiesCrawlers (17 + 3 = 20). Keep the two in step, or
		// the wave-end count never matches what was spawned.
		enemiesAlive = 20;
		
		StartCoroutine(MusicRise());
		
		// The ground and crawler spawners run in parallel, each on its own timer.
		StartCoroutine(EnemySpawnWaveEight());
		StartCoroutine(CrawlerSpawnWaveEight());
	}
	
#if false // The WaveSpawnerTAD.WavesOneToFourteen.cs versions of these two spawners are built.
	public IEnumerator EnemySpawnWaveNine(){
		for ( int i = 0; i < amountEnemies; i++)
		{
			// Random.Range with int arguments excludes the upper bound, so Range(2,3) always
			// returns 2 and this wave spawns one ground enemy every 2 seconds.
			yield return new WaitForSeconds(Random.Range(2,3));
			
			GameObject enemySelect = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemySelect, spawnPoint.position, spawnPoint.rotation);
		}
	}
	
	public IEnumerator CrawlerSpawnWaveNine(){
		for ( int i = 0; i < amountEnemiesCrawlers; i++)
		{
			yield return new WaitForSeconds(Random.Range(4,4));
			
			GameObject crawlerSelect = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerSelect, crawlerPoint.position, crawlerPoint.rotation);
		}
	}
#endif
	
	public IEnumerator clickWaveTen(){
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play ("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;

		// bonus down here
		GameObject.Find("BonusText").animation.Play();
		waveText.animation.Play("WaveTextShrink");

		// Lets the shrink animation start before the number changes, so the old value is not
		// swapped mid-frame.
		yield return new WaitForSeconds(0.2f);

		waveText.GetComponent<TextMesh>().text = "10";
		wave1 = false; 
		wave2 = false;
		wave3 = false;
		wave4 = false;
		wave5 = false;
		wave6 = false;
		wave7 = false;
		wave8 = false;
		wave9 = false;
		wave10 = true;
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
		
		amountEnemiesBoss = 1; 
		
		// Only the single boss counts toward this wave, matching amountEnemiesBoss.
		enemiesAlive = 1;
		
		StartCoroutine(MusicRise());
		
		bossOneDropPod.animation.Play();
		GameObject.Find("Drop pod.feets").animation.Play();
		bossOneDropPodDoor.animation.Play(); 
		
		// Holds the dust and the boss spawn until the drop pod animation has had time to land.
		yield return new WaitForSeconds(4.5f);
		
		GameObject.Find("PodDust2").particleEmitter.emit = true;

		// Every boss delay is exactly 1 second, since equal int bounds return that value.
		for ( int i = 0; i < amountEnemiesBoss; i++)
		{
			
			yield return new WaitForSeconds(Random.Range(1,1));
			
			
			GameObject enemySelectFactory = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length)];
			Transform spawnPointFactory = bossSpawnPoint[Random.Range(0, bossSpawnPoint.Length)];
			Instantiate(enemySelectFactory, spawnPointFactory.position, spawnPointFactory.rotation);
			
		}
	}
	
	public IEnumerator clickWaveEleven(){
		// Runs alongside the countdown rather than waiting for it, because it is started without a
		// yield.
		StartCoroutine(SuppliesTwo());
		
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play ("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;

		waveText.GetComponent<TextMesh>().text = "11";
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
		
		// 22 ground enemies plus 3 crawlers gives 25.
		enemiesAlive = 25;
		
		StartCoroutine(MusicRise());
		
		StartCoroutine(EnemySpawnWaveEleven());
		StartCoroutine(CrawlerSpawnWaveEleven());
	}
	
#if false // The WaveSpawnerTAD.WavesOneToFourteen.cs versions of these two spawners are built.
	public IEnumerator EnemySpawnWaveEleven(){
		for ( int i = 0; i < amountEnemies; i++)
		{
			// Int Range(2,4) yields 2 or 3 seconds, never 4.
			yield return new WaitForSeconds(Random.Range(2,4));
			
			GameObject enemySelect = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemySelect, spawnPoint.position, spawnPoint.rotation);
		}
	}
	
	public IEnumerator CrawlerSpawnWaveEleven(){
		for ( int i = 0; i < amountEnemiesCrawlers; i++)
		{
			yield return new WaitForSeconds(Random.Range(4,4));
			
			GameObject crawlerSelect = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerSelect, crawlerPoint.position, crawlerPoint.rotation);
		}
	}
#endif
	
	public IEnumerator clickWaveTwelve(){
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play ("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		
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
		// 25 ground enemies plus 5 crawlers gives 30.
		enemiesAlive = 30;
		
		StartCoroutine(MusicRise());
		
		StartCoroutine(EnemySpawnWaveTwelve());
		StartCoroutine(CrawlerSpawnWaveTwelve());
	}
	
#if false // The WaveSpawnerTAD.WavesOneToFourteen.cs versions of these two spawners are built.
	public IEnumerator EnemySpawnWaveTwelve(){
		for ( int i = 0; i < amountEnemies; i++)
		{
			yield return new WaitForSeconds(Random.Range(2,4));
			
			GameObject enemySelect = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemySelect, spawnPoint.position, spawnPoint.rotation);
		}
	}
	
	public IEnumerator CrawlerSpawnWaveTwelve(){
		for ( int i = 0; i < amountEnemiesCrawlers; i++)
		{
			yield return new WaitForSeconds(Random.Range(4,4));
			
			GameObject crawlerSelect = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerSelect, crawlerPoint.position, crawlerPoint.rotation);
		}
	}
#endif
	
	public IEnumerator clickWaveThirteen(){
		yield return StartCoroutine("Countdown");
		
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play ("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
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
		// 30 ground enemies plus 5 crawlers gives 35.
		enemiesAlive = 35;
		
		StartCoroutine(MusicRise());
		
		StartCoroutine(EnemySpawnWaveThirteen());
		StartCoroutine(CrawlerSpawnWaveThirteen());
	}
	
}
