using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour 
{
	/// <summary>
	/// Runs a 25 second on-screen countdown, one second per number, and only then opens wave
	/// fourteen. Every step after the countdown waits for it to finish, because it all comes after
	/// the yields.
	/// </summary>
	IEnumerator WaveFourteenCountDown () 
	{
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "25";
		// The pulse animation replays on each number. The beep only joins it for the last five
		// numbers.
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = string.Empty;
		// Each GameObject.Find looks up an object by its exact scene name and returns null if
		// nothing matches. A renamed object fails here with a NullReferenceException, after the
		// countdown has already played.
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		// Exactly one wave flag is left true, so code that checks these flags sees wave fourteen
		// as the only active wave.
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
		// Wave fourteen spawns 33 soldiers and 7 crawlers.
		amountEnemies = 33;
		amountEnemiesCrawlers = 7;
		// This must equal the sum of the two spawn counts, 33 + 7 = 40, or the alive count will
		// not match what is actually spawned.
		enemiesAlive = 40;
		StartCoroutine(MusicRise());
		// Wave fourteen reuses the WaveThirteen spawners, which read amountEnemies and
		// amountEnemiesCrawlers. Those counts must be set before these calls. The two spawners run
		// in parallel.
		StartCoroutine(EnemySpawnWaveThirteen());
		StartCoroutine(CrawlerSpawnWaveThirteen());
	}

#if false // The WaveSpawnerMission2.WavesTwelveToFifteen.cs versions of the wave-thirteen spawners are built.
	IEnumerator EnemySpawnWaveThirteen()
	{
		// The bound is read again on every pass, so changing amountEnemies mid-wave changes how
		// many more soldiers spawn.
		for(var i = 0; i < amountEnemies; i++)
		{
			// If enemyPrefabs or spawnPoints is empty, Random.Range(0, 0) returns 0 and the index
			// throws. The same holds for every array picked from in this file.
			var enemyPrefabWaveThirteen = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
			var spawnPointWaveThirteen = spawnPoints[Random.Range(0, spawnPoints.Length)];
			Instantiate(enemyPrefabWaveThirteen, spawnPointWaveThirteen.position, spawnPointWaveThirteen.rotation);
			// The integer overload of Random.Range excludes its maximum, so this always waits 2
			// seconds. With 33 soldiers that is about 66 seconds of spawning.
			yield return new WaitForSeconds(Random.Range(2, 3));
		}
	}

	IEnumerator CrawlerSpawnWaveThirteen()
	{
		// Runs alongside the soldier spawner, and neither waits for the other.
		for(var i = 0; i < amountEnemiesCrawlers; i++)
		{
			var crawlerPrefabWaveThirteen = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
			var crawlerSpawnPointWaveThirteen = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
			Instantiate(crawlerPrefabWaveThirteen, crawlerSpawnPointWaveThirteen.position, crawlerSpawnPointWaveThirteen.rotation);
			// This always waits 3 seconds, because the maximum is excluded. With 7 crawlers that
			// is about 21 seconds.
			yield return new WaitForSeconds(Random.Range(3, 4));
		}
	}
#endif

	/// <summary>
	/// Uses the same 25 second countdown, then starts the final wave, numbered 15 on screen and in
	/// the flags. Only one boss is spawned, and it comes out of the drop pod.
	/// </summary>
	IEnumerator BossSpawnWaveFourteen () 
	{
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = string.Empty;
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		(GameObject.Find("BonusText").GetComponent(typeof(TextMesh)) as TextMesh).text = "FINAL WAVE";
		GameObject.Find("BonusText").animation.Play();
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "15";
		waveText.animation.Play();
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
		// enemiesAlive is set to the boss count, 1, so the final wave is tracked as a single
		// enemy.
		amountEnemiesBoss = 1;
		enemiesAlive = 1;
		StartCoroutine(MusicRise());
		// The pod and its door animations start together. The boss is created only after the wait
		// below.
		bossOneDropPod.animation.Play();
		bossOneDropPodDoor.animation.Play();
		// This 4.5 second delay holds the dust and the boss until the pod has had time to land. If
		// the pod animation's length changes, this delay has to change with it.
		yield return new WaitForSeconds(4.5f);
		GameObject.Find("PodDust3").particleEmitter.emit = true;
		// amountEnemiesBoss is 1, so this loop runs once and places one boss at a random boss
		// spawn point.
		for(var i = 0; i < amountEnemiesBoss; i++)
			{
				var BossEnemyPrefabsWaveFourteen = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length)];
				var bossSpawnPointWaveFourteen = bossSpawnPoint[Random.Range(0, bossSpawnPoint.Length)];
				Instantiate(BossEnemyPrefabsWaveFourteen, bossSpawnPointWaveFourteen.position, bossSpawnPointWaveFourteen.rotation);
				// Random.Range(1, 1) returns 1, because a minimum equal to the maximum gives the
				// minimum. The wait comes after the last spawn, so it only delays the end of the
				// coroutine.
				yield return new WaitForSeconds(Random.Range(1, 1));
			}
	}
}
