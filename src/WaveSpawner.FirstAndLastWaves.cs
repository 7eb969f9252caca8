/*
 * Runs the level intro and a fixed set of waves as Unity coroutines. Start resets the saved wave
 * number, looks up scene objects, plays the landing effects and briefing, then chains into
 * WaveOne. Each wave coroutine waits on a countdown, lowers the upgrade station, shows the wave
 * number, raises only its own wave flag, sets enemiesAlive to the wave's total and spawns from
 * shared prefab and spawn-point arrays. Later waves start separate soldier, crawler and orb
 * spawners in parallel, and these read the amount fields set just before them. The closing
 * coroutines play dialogue, fade out, write completion flags to PlayerPrefs and load the Credits
 * scene.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawner : MonoBehaviour {

	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the waits delay the intro without
	/// blocking frames. GameObject.Find returns only active objects, so each named object must
	/// exist and be active or the member access after it throws.
	/// </summary>
	public virtual IEnumerator Start () {	
		music = GameObject.Find("Music");	
		
		// The saved wave number goes back to 1 on every load of this scene, whatever an earlier
		// session stored.
		PlayerPrefs.SetInt("WaveNumber", 1);
		
		waveText = GameObject.Find("WaveText");
		
		countDownText = GameObject.Find("CountDownText");
		countDownText2 = GameObject.Find("CountDownText2");
		
		beepSound = GameObject.Find("BeepSound");
		
		GameObject.Find("BulletsText").GetComponent<TextMesh>().text = "0";
		GameObject.Find("MagazineText").GetComponent<TextMesh>().text = "0";
		
		// Timeline: crack decal and landing particles at 3.8 s, then the station marker, briefing
		// and beams at 6.3 s, then WaveOne.
		yield return new WaitForSeconds(3.8f);
		GameObject.Find("DropCrackEffect").renderer.enabled = true;
		
		GameObject.Find("LandEffect").particleEmitter.emit = true;
		GameObject.Find("LandEffectInner").particleEmitter.emit = true;
		
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
		
		// Only a stored 0 sets inStartScreen; any other value leaves the field as it was.
		if(PlayerPrefs.GetInt("ShowControlsScreen") == 0)
			inStartScreen = true;
		
		// A FirstTimeIntro of 1 plays the first-time briefing and 0 plays the normal one; any
		// other value plays neither.
		if(PlayerPrefs.GetInt("FirstTimeIntro") == 1)
			GameObject.Find("MissionBriefFirstTime").audio.Play();
		
		if(PlayerPrefs.GetInt("FirstTimeIntro") == 0)
			GameObject.Find("MissionBriefNormal").audio.Play();
			
		GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
		GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
		
		// WaveOne is started, not yielded, so Start ends here while the wave keeps running.
		StartCoroutine(WaveOne());
	}
	
	public virtual IEnumerator KillAllEnemies () {
		
		GameObject[] enemies;
		enemies = GameObject.FindGameObjectsWithTag("Enemy");
		GameObject[] orbs;
		orbs = GameObject.FindGameObjectsWithTag("Enemyorb");
		
		yield return new WaitForSeconds(0.5f);
		
		// The enemy and orb lists are taken before the half-second wait, so anything spawned
		// during the wait is not killed, and anything destroyed during it is skipped.
		for (int enemyIndex = 0; enemyIndex < enemies.Length; enemyIndex++)
			if(enemiesAlive >= 0 && enemies[enemyIndex] != null)
				enemies[enemyIndex].SendMessage("Kill", 1);
		
		// Orbs get KillOrb only after every enemy has been sent Kill, both with argument 1;
		// SendMessage without options logs an error on a receiver that lacks the method.
		for (int orbIndex = 0; orbIndex < orbs.Length; orbIndex++)
			if(enemiesAlive >= 0 && orbs[orbIndex] != null)
				orbs[orbIndex].SendMessage("KillOrb", 1);
	}
	
	//WAVE 1
	
	public virtual IEnumerator WaveOne () {
		
		// Yielding the result of StartCoroutine holds this wave until Countdown has fully
		// finished; the string form also lets it be stopped by name.
		yield return StartCoroutine("Countdown");
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("MeleeText").animation.Play();
		roundRunning = true;
		 
		// Turns off the upgrade beams that Start switched on, since the station is closed during
		// the wave.
		GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
		GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
		
		GameObject.Find("WaveBeginning").animation.Play();
		
		// The availability lights swap and the station is lowered for as long as the wave runs.
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "1";
		
		//Set wave Stage
		wave1 = true;
		// Each wave method shown here clears all other flags, so only the current wave's flag is
		// true.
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
		wave20 = false;
		
		//amount
		amountEnemies = 2;
		// enemiesAlive starts equal to the number of enemies this wave will spawn.
		enemiesAlive = 2;
		
		StartCoroutine(MusicRise());
		
		// Only wave one starts NewEnemy.
		StartCoroutine(NewEnemy());
		
		for (int spawnCount = 0; spawnCount < amountEnemies; spawnCount++) {
			// The integer Random.Range excludes its maximum, so each delay is 2, 3 or 4 s. The
			// wait comes before each spawn, so both enemies are in by 4 to 8 s.
			yield return new WaitForSeconds(Random.Range(2, 5));
			// The index lies between 0 and Length - 1; an empty array still gives 0 and throws, so
			// every prefab and spawn-point array must be non-empty.
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
		}
	}
	
	//WAVE 2
	
	public virtual IEnumerator WaveTwo () {
		// Wave two waits on CountdownUpgrade rather than Countdown.
		yield return StartCoroutine("CountdownUpgrade");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "2";
		
		//Set wave Stage
		wave1 = false;
		wave2 = true;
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
		wave20 = false;
		
		//amount
		amountEnemies = 5;
		enemiesAlive = 5;
		
		StartCoroutine(MusicRise());
		
		for (int spawnCount = 0; spawnCount < amountEnemies; spawnCount++) {
			// Random.Range(2, 3) always returns 2, so the five enemies arrive at 2, 4, 6, 8 and 10
			// s.
			yield return new WaitForSeconds(Random.Range(2, 3));
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
		}
	
	}
	
	//WAVE 3
	
	public virtual IEnumerator WaveThree () {
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "3";
		
		//Set wave Stage
		wave1 = false;
		wave2 = false;
		wave3 = true;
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
		wave20 = false;
		
		//amount
		amountEnemies = 8;
		enemiesAlive = 8;
		
		StartCoroutine(MusicRise());
		
		for (int spawnCount = 0; spawnCount < amountEnemies; spawnCount++) {
			// Always 2 s apart, so the eighth enemy arrives at 16 s.
			yield return new WaitForSeconds(Random.Range(2, 3));
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
		}
	
	}
	
	//WAVE 4
	
	public virtual IEnumerator WaveFour () {
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "4";
		
		//Set wave Stage
		wave1 = false;
		wave2 = false;
		wave3 = false;
		wave4 = true;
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
		wave20 = false;
		
		//amount
		amountEnemies = 10;
		enemiesAlive = 10;
		
		StartCoroutine(MusicRise());
		
		for (int spawnCount = 0; spawnCount < amountEnemies; spawnCount++) {
			// Always 2 s apart, so the tenth enemy arrives at 20 s.
			yield return new WaitForSeconds(Random.Range(2, 3));
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
		}
	
	}
	
	//WAVE 5
	
	public virtual IEnumerator WaveFive () {
	
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		// Wave five is the only wave here that plays BonusText.
		GameObject.Find("BonusText").animation.Play();
		
		waveText.GetComponent<TextMesh>().text = "5";
		
		//Set wave Stage
		wave1 = false;
		wave2 = false;
		wave3 = false;
		wave4 = false;
		wave5 = true;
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
		wave20 = false;
		
		//amount
		amountEnemiesBoss = 1;
		// enemiesAlive counts only the boss, and amountEnemies keeps the previous wave's value.
		enemiesAlive = 1;
		
		StartCoroutine(MusicRise());
		
		//boss 
		bossOneDropPod.animation.Play();
		// The pod, its feet and its door start animating together, and the dust follows 4.5 s
		// later.
		bossOneDropPod.audio.Play();
		GameObject.Find("Drop pod.feets").animation.Play();
		bossOneDropPodDoor.animation.Play();
		
		yield return new WaitForSeconds(4.5f);
		GameObject.Find("PodDust0").particleEmitter.emit = true;
		
		for (int spawnCount = 0; spawnCount < amountEnemiesBoss; spawnCount++) {
			// Random.Range(1, 1) returns 1, so the boss appears 1 s after the dust, 5.5 s after
			// the pod starts.
			yield return new WaitForSeconds(Random.Range(1, 1));
			// The boss prefab and its spawn point are picked independently of each other.
			GameObject bossPrefab = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length)];
			Transform bossSpawnPoint2 = bossSpawnPoint[Random.Range(0, bossSpawnPoint.Length)];
			Instantiate(bossPrefab, bossSpawnPoint2.position, bossSpawnPoint2.rotation);
		}
	}
	
	/// <summary>
	/// Spawns first and then waits Random.Range(1, 2), which is always 1 s, so the first enemy
	/// appears at once. amountEnemies is re-read on every pass, so changing it mid-loop changes the
	/// total.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveSixteen () {
		for (int i = 0; i < amountEnemies; i++) {
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(1, 2));
		}
	}
	
	public virtual IEnumerator CrawlerSpawnWaveSixteen() {
	
	// Crawlers begin 6 s in and come every 4 s, because Random.Range(4, 4) returns 4.
	yield return new WaitForSeconds(6);
	
	for (int i2 = 0; i2 < amountEnemiesCrawlers; i2++) {
			GameObject crawlerEnemyPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerSpawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerEnemyPrefab, crawlerSpawnPoint.position, crawlerSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	public virtual IEnumerator OrbSpawnWaveSixteen() {
	
	// The first orb appears 4 s in, and later orbs come 4 s apart.
	yield return new WaitForSeconds(4);
	
	for (int i3 = 0; i3 < amountEnemiesOrbs; i3++) {
			GameObject orbEnemyPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform orbSpawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(orbEnemyPrefab, orbSpawnPoint.position, orbSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	//WAVE17
	
	public virtual IEnumerator WaveSeventeen () {
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "17";
		
		//Set wave Stage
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
		
		//amount
		amountEnemies = 25;
		amountEnemiesCrawlers = 15;
		amountEnemiesOrbs = 1;
		// 25 soldiers plus 15 crawlers plus 1 orb gives 41.
		enemiesAlive = 41;
		
		StartCoroutine(MusicRise());
		
		// The three spawners run side by side and are not awaited, so WaveSeventeen returns right
		// after starting them. Timeline: soldiers 0 to 24 s, the orb at 4 s, crawlers from 6 s to
		// 62 s.
		StartCoroutine(EnemySpawnWaveSeventeen());
		StartCoroutine(CrawlerSpawnWaveSeventeen());
		StartCoroutine(OrbSpawnWaveSeventeen());
	
	}
	
	public virtual IEnumerator EnemySpawnWaveSeventeen () {
		// amountEnemies is read on each pass, so its value at each moment of the loop sets how
		// many soldiers are made.
		for (int i = 0; i < amountEnemies; i++) {
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(1, 2));
		}
	}
	
	public virtual IEnumerator CrawlerSpawnWaveSeventeen() {
	
	yield return new WaitForSeconds(6);
	
	for (int i2 = 0; i2 < amountEnemiesCrawlers; i2++) {
			GameObject crawlerEnemyPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerSpawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerEnemyPrefab, crawlerSpawnPoint.position, crawlerSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	public virtual IEnumerator OrbSpawnWaveSeventeen() {
	
	yield return new WaitForSeconds(4);
	
	for (int i3 = 0; i3 < amountEnemiesOrbs; i3++) {
			GameObject orbEnemyPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform orbSpawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(orbEnemyPrefab, orbSpawnPoint.position, orbSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	//WAVE18
	
	public virtual IEnumerator WaveEighteen () {
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "18";
		
		//Set wave Stage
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
		
		//amount
		amountEnemies = 25;
		amountEnemiesCrawlers = 19;
		amountEnemiesOrbs = 1;
		// 25 + 19 + 1 = 45, and the last crawler lands at 6 + 18 × 4 = 78 s.
		enemiesAlive = 45;
		
		StartCoroutine(MusicRise());
		
		StartCoroutine(EnemySpawnWaveEighteen());
		StartCoroutine(CrawlerSpawnWaveEighteen());
		StartCoroutine(OrbSpawnWaveEighteen());
	
	}
	
	public virtual IEnumerator EnemySpawnWaveEighteen () {
		for (int i = 0; i < amountEnemies; i++) {
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(1, 2));
		}
	}
	
	public virtual IEnumerator CrawlerSpawnWaveEighteen() {
	
	yield return new WaitForSeconds(6);
	
	for (int i2 = 0; i2 < amountEnemiesCrawlers; i2++) {
			GameObject crawlerEnemyPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerSpawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerEnemyPrefab, crawlerSpawnPoint.position, crawlerSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	public virtual IEnumerator OrbSpawnWaveEighteen() {
	
	yield return new WaitForSeconds(4);
	
	for (int i3 = 0; i3 < amountEnemiesOrbs; i3++) {
			GameObject orbEnemyPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform orbSpawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(orbEnemyPrefab, orbSpawnPoint.position, orbSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	//WAVE19
	
	public virtual IEnumerator WaveNineteen () {
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		
		waveText.GetComponent<TextMesh>().text = "19";
		
		//Set wave Stage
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
		
		//amount
		amountEnemies = 25;
		amountEnemiesCrawlers = 21;
		amountEnemiesOrbs = 1;
		// 25 + 21 + 1 = 47, and the last crawler lands at 6 + 20 × 4 = 86 s.
		enemiesAlive = 47;
		
		StartCoroutine(MusicRise());
		
		StartCoroutine(EnemySpawnWaveNineteen());
		StartCoroutine(CrawlerSpawnWaveNineteen());
		StartCoroutine(OrbSpawnWaveNineteen());
	
	}
	
	public virtual IEnumerator EnemySpawnWaveNineteen () {
		for (int i = 0; i < amountEnemies; i++) {
			GameObject enemyPrefab = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			Transform spawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(1, 2));
		}
	}
	
	public virtual IEnumerator CrawlerSpawnWaveNineteen() {
	
	yield return new WaitForSeconds(6);
	
	for (int i2 = 0; i2 < amountEnemiesCrawlers; i2++) {
			GameObject crawlerEnemyPrefab = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			Transform crawlerSpawnPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerEnemyPrefab, crawlerSpawnPoint.position, crawlerSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	public virtual IEnumerator OrbSpawnWaveNineteen() {
	
	yield return new WaitForSeconds(4);
	
	for (int i3 = 0; i3 < amountEnemiesOrbs; i3++) {
			GameObject orbEnemyPrefab = orbPrefabs[Random.Range(0, orbPrefabs.Length)];
			Transform orbSpawnPoint = orbPoints[Random.Range(0, orbPoints.Length)];
			Instantiate(orbEnemyPrefab, orbSpawnPoint.position, orbSpawnPoint.rotation);
			yield return new WaitForSeconds(Random.Range(4, 4));
		}
	
	}
	
	public virtual IEnumerator WaveTwenty () {
		// Spawns nothing: it only waits 30 s before the fade and scene change.
		yield return new WaitForSeconds(30);
		StartCoroutine(fadeandload());
	}
	
	public virtual IEnumerator WaveCompleteDialogue () {
	
	// A stored 0 skips the dialogue and goes straight to the fade; any other value plays lines
	// based on PlayerResult.
	if(PlayerPrefs.GetInt("GetRandomDialogue") != 0){
	
		if(PlayerPrefs.GetInt("PlayerResult") >= 35)
			GameObject.Find("RandomDialogue1").audio.Play();
		
		if(PlayerPrefs.GetInt("PlayerResult") >= 315)
			GameObject.Find("RandomDialogue2").audio.Play();
		
		if(PlayerPrefs.GetInt("PlayerResult") >= 79)
			GameObject.Find("RandomDialogue3").audio.Play();
		
		if(PlayerPrefs.GetInt("PlayerResult") >= 22)
			GameObject.Find("RandomDialogue6").audio.Play();
		
		if(PlayerPrefs.GetInt("PlayerResult") >= 190)
			GameObject.Find("RandomDialogue4").audio.Play();
		
		if(PlayerPrefs.GetInt("PlayerResult") >= 236)
			GameObject.Find("RandomDialogue5").audio.Play();
		
		yield return new WaitForSeconds(1.5f);
		
		// Raises wave20 after 1.5 s without clearing the other wave flags.
		wave20 = true;
		
		// This final 15 to 24 s wait ends the coroutine with nothing after it.
		yield return new WaitForSeconds(Random.Range(15, 25));
	
	}
	
	else{
		wave20 = true;
		StartCoroutine("fadeandload");
	}
	
	}
	
	public virtual IEnumerator RandomDialogue () {
	
		yield return new WaitForSeconds(Random.Range(15, 25));
		
		//play random comment
		
		GameObject dialogue = WaveDialogue[Random.Range(0, WaveDialogue.Length)];
		
		// Each WaveDialogue entry must carry an AudioSource, or GetComponent returns null and Play
		// throws.
		dialogue.GetComponent<AudioSource>().Play(); 
		
		// Restarting by name starts a new coroutine each time, 15 to 24 s apart, so it loops until
		// StopCoroutine("RandomDialogue") is called.
		StartCoroutine("RandomDialogue");
	
	}
	
	public virtual IEnumerator MissionCompleteText() {
	
		// The mission-complete animation starts 5 s after this is called.
		yield return new WaitForSeconds(5);
		GameObject.Find("MissionCompleteText").animation.Play();
	
	}
	
	public virtual IEnumerator fadeandload () {
		// SendMessageUpwards calls DoDaFadeThing on Fade and its parents, and DontRequireReceiver
		// suppresses the error if none of them has it.
		GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
		// The 3.5 s wait gives the fade time to run before the scene changes.
		yield return new WaitForSeconds(3.5f);
		
		// The completion and dialogue flags are written before LoadLevel, so the Credits scene can
		// read them.
		PlayerPrefs.SetInt("Mission1Completed", 1);
		
		PlayerPrefs.SetInt("MissionFailedDialogue", 0);
		
		PlayerPrefs.SetInt("MissionCompleteDialogue", 1);
		
		Application.LoadLevel("Credits");
	}
}
