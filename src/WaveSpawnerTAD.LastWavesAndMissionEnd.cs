/*
 * Runs waves fifteen to twenty and the end of the mission as Unity coroutines on one shared
 * spawner component. Each wave coroutine runs any lead-in, waits for the Countdown coroutine to
 * finish, and switches the upgrade-station scene objects to their unavailable state. It then
 * writes the wave number into waveText, leaves exactly one waveN flag true, and loads the per-wave
 * counts into the amount fields and enemiesAlive. Last, it starts music and spawner coroutines,
 * and the spawner loops read those count fields on every pass. MissionCompleteText types and
 * erases an on-screen message, then hands off to fadeandload, which records completion and loads
 * the Credits scene. The nested generator classes cache the scene objects that the waves use, kill
 * all tagged enemies, and drive the wave-one spawns.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using System.Collections.Generic;

public partial class WaveSpawnerTAD : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Spawns amountEnemies regular enemies for wave fifteen. The enemy is placed first and the
	/// wait comes after it. With 30 enemies and waits of 6 to 9 seconds, the last one appears
	/// roughly 174 to 261 seconds after the first.
	/// </summary>
	public virtual    IEnumerator EnemySpawnWaveFourteen()
	{
		for (int i =  0; i < amountEnemies; i++)
		{
			// Integer Random.Range excludes its upper bound, so it returns 4 or 5. With 8 prefabs
			// the index is 4 or 3, which picks the fourth- or fifth-from-last entry. enemyPrefabs
			// therefore needs at least five entries, or the index goes negative.
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(enemyPrefabs[UnityScript.Lang.Extensions.get_length(enemyPrefabs) - UnityEngine.Random.Range(4,6)]));
			// Any spawn point can be chosen, because the integer range covers 0 to length minus 1.
			// An empty spawnPoints array makes Range return 0, which is out of bounds.
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// The integer Range(6, 10) yields a whole number of seconds from 6 to 9.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(6, 10));
		}
	}
	
	/// <summary>
	/// Only the first crawler prefab is ever used, so crawlerPrefabs must hold at least one
	/// entry.
	/// </summary>
	public virtual    IEnumerator CrawlerSpawnWaveFourteen()
	{
		// The loop bound is the field itself, read on every pass, so changing
		// amountEnemiesCrawlers while the wave runs changes how many crawlers this loop places.
		for (int i =  0; i < amountEnemiesCrawlers; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(crawlerPrefabs[0]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Waits 1 or 2 whole seconds, since the upper bound 3 is excluded.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 3));
		}
	}
	
	/// <summary>
	/// Starts wave fifteen. It reuses the wave-fourteen enemy and crawler spawners and spawns no
	/// orbs.
	/// </summary>
	public virtual    IEnumerator WaveFifteen()
	{
		// Yielding the coroutine that StartCoroutine returns suspends this wave until Countdown
		// completes. Nothing below runs before the countdown ends.
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		// GameObject.Find only returns active objects by exact name. Each of these four objects
		// must therefore be active in the scene, or the property access throws and the wave stops
		// here.
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "15";
		// All twenty flags are written so that exactly one is true, whichever wave ran before.
		// Other code can then test the current wave by a single flag.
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
		// enemiesAlive is the sum of the counts set here: 30 enemies plus 10 crawlers gives 40.
		// amountEnemiesOrbs is not touched, so it keeps whatever value it had before.
		amountEnemies = 30;
		amountEnemiesCrawlers = 10;
		enemiesAlive = 40;
		// StartCoroutine_Auto starts each coroutine without waiting for it. Music, NewEnemy and
		// both spawners run side by side, and this method ends right after starting them.
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(NewEnemy());
		StartCoroutine_Auto(EnemySpawnWaveFourteen());
		StartCoroutine_Auto(CrawlerSpawnWaveFourteen());
	}
	
	/// <summary>
	/// Starts wave sixteen, which is the first of these waves to add an orb spawner next to the
	/// enemy and crawler spawners.
	/// </summary>
	public virtual    IEnumerator WaveSixteen()
	{
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "16";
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
		// 30 enemies plus 10 crawlers plus 1 orb gives 41.
		enemiesAlive = 41;
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(NewEnemy());
		StartCoroutine_Auto(EnemySpawnWaveSixteen());
		StartCoroutine_Auto(CrawlerSpawnWaveSixteen());
		StartCoroutine_Auto(OrbSpawnWaveSixteen());
	}
	
	/// <summary>
	/// Places amountEnemies regular enemies from the same fourth- or fifth-from-last prefab slots
	/// as wave fourteen, but with a wider spread of waits.
	/// </summary>
	public virtual    IEnumerator EnemySpawnWaveSixteen()
	{
		for (int i =  0; i < amountEnemies; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(enemyPrefabs[UnityScript.Lang.Extensions.get_length(enemyPrefabs) - UnityEngine.Random.Range(4,6)]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// The integer Range(1, 10) gives waits of 1 to 9 seconds.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 10));
		}
	}
	
	public virtual    IEnumerator CrawlerSpawnWaveSixteen()
	{
		for (int i =  0; i < amountEnemiesCrawlers; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(crawlerPrefabs[0]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Waits 1 to 4 seconds between crawlers.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 5));
		}
	}
	
	/// <summary>
	/// The orb prefab is picked at random from the whole orbPrefabs array and placed at a random
	/// orbPoints entry. Neither array may be empty.
	/// </summary>
	public virtual    IEnumerator OrbSpawnWaveSixteen()
	{
		// The wave counts one orb, so the loop runs on amountEnemiesOrbs over the orb arrays.
		for (int i =  0; i < amountEnemiesOrbs; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(orbPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPrefabs))]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(orbPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Waits 1 or 2 seconds. With one orb, the wait only delays the end of the coroutine.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 3));
		}
	}
	
	/// <summary>
	/// Starts wave seventeen with fewer regular enemies and more crawlers. Unlike waves fifteen and
	/// sixteen, it starts no NewEnemy coroutine.
	/// </summary>
	public virtual    IEnumerator WaveSeventeen()
	{
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "17";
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
		// 25 enemies plus 15 crawlers plus 1 orb gives 41.
		enemiesAlive = 41;
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(EnemySpawnWaveSeventeen());
		StartCoroutine_Auto(CrawlerSpawnWaveSeventeen());
		StartCoroutine_Auto(OrbSpawnWaveSeventeen());
	}
	
	public virtual    IEnumerator EnemySpawnWaveSeventeen()
	{
		for (int i =  0; i < amountEnemies; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(enemyPrefabs[UnityScript.Lang.Extensions.get_length(enemyPrefabs) - UnityEngine.Random.Range(4,6)]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Integer Range(1, 2) always returns 1. The 25 enemies therefore arrive one second
			// apart, about 24 seconds from first to last.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	public virtual    IEnumerator CrawlerSpawnWaveSeventeen()
	{
		for (int i =  0; i < amountEnemiesCrawlers; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(crawlerPrefabs[0]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Always a one-second wait, so the 15 crawlers take about 14 seconds from first to
			// last.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	public virtual    IEnumerator OrbSpawnWaveSeventeen()
	{
		for (int i =  0; i < amountEnemiesOrbs; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(orbPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPrefabs))]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(orbPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Always 1 second.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	/// <summary>
	/// Starts wave eighteen. The crawler count rises to 19, and NewEnemy is again not started.
	/// </summary>
	public virtual    IEnumerator WaveEighteen()
	{
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "18";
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
		// 25 enemies plus 19 crawlers plus 1 orb gives 45.
		enemiesAlive = 45;
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(EnemySpawnWaveEighteen());
		StartCoroutine_Auto(CrawlerSpawnWaveEighteen());
		StartCoroutine_Auto(OrbSpawnWaveEighteen());
	}
	
	public virtual    IEnumerator EnemySpawnWaveEighteen()
	{
		for (int i =  0; i < amountEnemies; i++)
		{
			// Uses the same prefab slots as the earlier waves, so enemyPrefabs still needs at
			// least five entries.
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(enemyPrefabs[UnityScript.Lang.Extensions.get_length(enemyPrefabs) - UnityEngine.Random.Range(4,6)]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Always a one-second wait.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	public virtual    IEnumerator CrawlerSpawnWaveEighteen()
	{
		for (int i =  0; i < amountEnemiesCrawlers; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(crawlerPrefabs[0]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Always a one-second wait, so 19 crawlers take about 18 seconds from first to last.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	public virtual    IEnumerator OrbSpawnWaveEighteen()
	{
		for (int i =  0; i < amountEnemiesOrbs; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(orbPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPrefabs))]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(orbPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	/// <summary>
	/// Starts wave nineteen, which has the largest crawler count of these waves, 21, and crawler
	/// spawns with no delay.
	/// </summary>
	public virtual    IEnumerator WaveNineteen()
	{
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "19";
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
		// 25 enemies plus 21 crawlers plus 1 orb gives 47.
		enemiesAlive = 47;
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(EnemySpawnWaveNineteen());
		StartCoroutine_Auto(CrawlerSpawnWaveNineteen());
		StartCoroutine_Auto(OrbSpawnWaveNineteen());
	}
	
	public virtual    IEnumerator EnemySpawnWaveNineteen()
	{
		for (int i =  0; i < amountEnemies; i++)
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(enemyPrefabs[UnityScript.Lang.Extensions.get_length(enemyPrefabs) - UnityEngine.Random.Range(4,6)]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Waits 1 or 2 seconds.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 3));
		}
	}
	
	public virtual    IEnumerator CrawlerSpawnWaveNineteen()
	{
		for (int i =  0; i < amountEnemiesCrawlers; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(crawlerPrefabs[0]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(spawnPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Integer Range(0, 1) always returns 0. WaitForSeconds(0) only defers to a later
			// frame, so the 21 crawlers appear on consecutive frames rather than seconds apart.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(0, 1));
		}
	}
	
	public virtual    IEnumerator OrbSpawnWaveNineteen()
	{
		for (int i =  0; i < amountEnemiesOrbs; i++) 
		{
			UnityEngine.GameObject enemy = ((UnityEngine.GameObject)(orbPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPrefabs))]));
			UnityEngine.Transform tf = ((UnityEngine.Transform)(orbPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(orbPoints))]));
			UnityEngine.Object.Instantiate(enemy, tf.position, tf.rotation);
			// Always 1 second.
			yield return new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(1, 2));
		}
	}
	
	/// <summary>
	/// Starts the last wave. It plays a boss lead-in before the usual countdown, and it starts no
	/// spawner coroutine of its own here.
	/// </summary>
	public virtual    IEnumerator WaveTwenty()
	{
		UnityEngine.GameObject enemy1 = UnityEngine.GameObject.Find("AlienBossMetalGlow");
		// With DontRequireReceiver, a missing AlienBossRoarStart handler is ignored rather than
		// logged as an error. The AlienBossMetalGlow object itself must still exist, or the call
		// throws on null.
		enemy1.SendMessage("AlienBossRoarStart", UnityEngine.SendMessageOptions.DontRequireReceiver);
		// The roar gets a fixed 12 seconds before the rage message and the countdown.
		yield return new UnityEngine.WaitForSeconds(12);
		UnityEngine.GameObject.Find("AlienBossMetalGlow").SendMessage("AlienBossRageStart", UnityEngine.SendMessageOptions.DontRequireReceiver);
		// The countdown starts only after the rage message, so the total delay before the wave is
		// 12 seconds plus the countdown's length.
		yield return StartCoroutine("Countdown");
		roundRunning = true;
		UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
		UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
		UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((UnityEngine.TextMesh)waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "20";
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
		wave20 = true;
		// 0 enemies plus 1 crawler plus 1 orb gives 2. Only music and NewEnemy are started below.
		amountEnemies = 0;
		amountEnemiesCrawlers = 1;
		amountEnemiesOrbs = 1;
		enemiesAlive = 2;
		// Uses the boss music coroutine instead of MusicRise.
		StartCoroutine_Auto(MusicRiseAlienBoss());
		StartCoroutine_Auto(NewEnemy());
	}
	
	/// <summary>
	/// Plays the end-of-mission message on the InfoText mesh. It types the text letter by letter
	/// with a click each step, blinks a trailing bar cursor five times, then erases the text with
	/// clicks. Adding the waits (4, 5, about 0.56 typing, 3.0 blinking, 0.64 erasing and 2) gives
	/// about 15.2 seconds before fadeandload starts.
	/// </summary>
	public virtual    IEnumerator MissionCompleteText()
	{
		yield return new UnityEngine.WaitForSeconds(4);
		// The MissionComplete object needs an AudioSource, or the audio access fails and the
		// message never appears.
		UnityEngine.GameObject.Find("MissionComplete").audio.Play();
		yield return new UnityEngine.WaitForSeconds(5);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "M";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MI";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MIS";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISS";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSI";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION ";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION C";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION CO";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COM";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMP";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPL";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLE";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLET";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		// From here the text switches between having and not having a trailing bar every 0.3
		// seconds. Ten waits give five visible bars in about three seconds.
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE|";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE|";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE|";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE|";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE|";
		yield return new UnityEngine.WaitForSeconds(0.3f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLETE";
		// Erasing runs backwards, one character per 0.04-second step, each with a click.
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLET";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPLE";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMPL";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COMP";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION COM";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION CO";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION C";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION ";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSION";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSIO";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISSI";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MISS";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MIS";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "MI";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = "M";
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(0.04f);
		((UnityEngine.TextMesh)UnityEngine.GameObject.Find("InfoText").GetComponent(typeof(UnityEngine.TextMesh))).text = string.Empty;
		UnityEngine.GameObject.Find("TextClick").audio.Play();
		yield return new UnityEngine.WaitForSeconds(2);
		// fadeandload is started and not awaited. It runs on its own after this coroutine
		// finishes.
		StartCoroutine_Auto(fadeandload());
	}
	
	/// <summary>
	/// Starts the fade, waits 3.5 seconds, records that the mission is completed, and loads the
	/// Credits scene.
	/// </summary>
	public virtual    IEnumerator fadeandload()
	{
		// SendMessageUpwards calls DoDaFadeThing on the Fade object and on each of its parents.
		// With DontRequireReceiver, no error is logged if none of them handles it.
		UnityEngine.GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", UnityEngine.SendMessageOptions.DontRequireReceiver);
		yield return new UnityEngine.WaitForSeconds(3.500000f);
		// The flag is written before the scene change, so it is already set when Credits loads.
		UnityEngine.PlayerPrefs.SetInt("Mission1Completed", 1);
		// The scene is loaded by name, so a scene called Credits must be in the build.
		UnityEngine.Application.LoadLevel("Credits");
	}
	
	public virtual    void Main()
	{
	}
	
	/// <summary>
	/// Generator for the opening sequence. It caches scene objects on the owner, plays the landing
	/// effects, and then starts wave one.
	/// </summary>
	[System.Serializable]
	internal sealed class StartupSequence : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerTAD owner;
		
		public StartupSequence(WaveSpawnerTAD self_)
		{
			owner = self_;
		}
		
		/// <summary>
		/// Each call creates a new enumerator bound to the same owner, so every enumeration begins
		/// again at state 0.
		/// </summary>
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new StartupSequenceEnumerator(owner);
		}
		
		[System.Serializable]
		internal sealed class StartupSequenceEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			internal WaveSpawnerTAD owner;
			
			public StartupSequenceEnumerator(WaveSpawnerTAD self_)
			{
				owner = self_;
			}
			
			/// <summary>
			/// A state machine over _state. Each Yield records the case to resume at and returns
			/// the wait to the caller, so the next MoveNext continues from that case. State 1, set
			/// by YieldDefault, falls to default and ends the sequence.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 0:
						// These cached fields are what the later wave coroutines read, for example
						// waveText. This step must run before any wave sets its number.
						owner.music = UnityEngine.GameObject.Find("Music");
						// Resets the saved wave number to 1 at the start of each run.
						UnityEngine.PlayerPrefs.SetInt("WaveNumber", 1);
						owner.waveText = UnityEngine.GameObject.Find("WaveText");
						owner.countDownText = UnityEngine.GameObject.Find("CountDownText");
						owner.beepSound = UnityEngine.GameObject.Find("BeepSound");
						((UnityEngine.TextMesh)UnityEngine.GameObject.Find("BulletsText").GetComponent(typeof(UnityEngine.TextMesh))).text = "0";
						((UnityEngine.TextMesh)UnityEngine.GameObject.Find("MagazineText").GetComponent(typeof(UnityEngine.TextMesh))).text = "0";
						// First pause, 3.8 seconds, before the landing effects.
						return Yield(2, new UnityEngine.WaitForSeconds(3.8f));
					case 2:
						// DropCrackEffect needs a renderer, and both LandEffect objects need
						// legacy particle emitters, or these accesses fail.
						UnityEngine.GameObject.Find("DropCrackEffect").renderer.enabled = true;
						UnityEngine.GameObject.Find("LandEffect").particleEmitter.emit = true;
						UnityEngine.GameObject.Find("LandEffectInner").particleEmitter.emit = true;
						return Yield(3, new UnityEngine.WaitForSeconds(1.5f));
					case 3:
						// inStartScreen becomes true 5.3 seconds into the sequence, 0.7 seconds
						// before wave one starts.
						owner.inStartScreen = true;
						return Yield(4, new UnityEngine.WaitForSeconds(0.7f));
					case 4:
						// Wave one is started about six seconds after the sequence begins (3.8 +
						// 1.5 + 0.7) and is not awaited.
						owner.StartCoroutine_Auto(owner.WaveOne());
						// Moves to state 1, so any later MoveNext hits default and returns false.
						YieldDefault(1);
						return false;
					default:
						return false;
				}
			}
		}
	}
	
	/// <summary>
	/// Generator that, after half a second, sends a kill message to every object tagged Enemy or
	/// Enemyorb as of the moment it started.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemyDetectionSequence : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerTAD owner;
		
		public EnemyDetectionSequence(WaveSpawnerTAD self_)
		{
			owner = self_;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			// Despite the generator's name, the enumerator it creates is
			// KillEnemiesSequenceEnumerator, with a fresh one on each call.
			return new KillEnemiesSequenceEnumerator(owner);
		}
		
		[System.Serializable]
		internal sealed class KillEnemiesSequenceEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// The two snapshots and both indexes are fields. Both loops still finish within a
			/// single MoveNext call.
			/// </summary>
			internal UnityEngine.GameObject[] enemies;
			internal UnityEngine.GameObject[] orbs;
			internal int enemyIndex;
			internal int orbIndex;
			internal WaveSpawnerTAD owner;
			
			public KillEnemiesSequenceEnumerator(WaveSpawnerTAD self_)
			{
				owner = self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 0:
						// Both tag lists are captured before the wait, so anything spawned during
						// the half second is not killed and anything destroyed meanwhile is
						// skipped.
						enemies = UnityEngine.GameObject.FindGameObjectsWithTag("Enemy");
						orbs = UnityEngine.GameObject.FindGameObjectsWithTag("Enemyorb");
						return Yield(2, new UnityEngine.WaitForSeconds(0.5f));
					case 2:
						for (enemyIndex = 0; enemyIndex < UnityScript.Lang.Extensions.get_length(enemies); enemyIndex++)
						{
							// enemiesAlive is read before each object. If it is negative, no Kill
							// or KillOrb message is sent.
							if (owner.enemiesAlive >= 0 && enemies[enemyIndex] != null)
							{
								// Sent without options, so SendMessage requires a receiver and
								// logs an error for a tagged object that has no Kill method. The
								// argument passed is 1.
								enemies[enemyIndex].SendMessage("Kill", 1);
							}
						}
						for (orbIndex = 0; orbIndex < UnityScript.Lang.Extensions.get_length(orbs); orbIndex++)
						{
							if (owner.enemiesAlive >= 0 && orbs[orbIndex] != null)
							{
								// Orbs get KillOrb instead of Kill, also with the argument 1 and
								// also requiring a receiver.
								orbs[orbIndex].SendMessage("KillOrb", 1);
							}
						}
						YieldDefault(1);
						return false;
					default:
						return false;
				}
			}
		}
	}
	
	/// <summary>
	/// Generator for wave one. It waits for the countdown, prepares the scene and the counts, then
	/// spawns amountEnemies enemies with a wait before each one.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveOneRoutine : Boo.Lang.GenericGenerator<UnityEngine.YieldInstruction>
	{
		internal WaveSpawnerTAD owner;
		
		public WaveOneRoutine(WaveSpawnerTAD self_)
		{
			owner = self_;
		}
		
		public override IEnumerator<UnityEngine.YieldInstruction> GetEnumerator()
		{
			// Returns a fresh enumerator, so a new run starts its spawn count from zero.
			return new WaveOneSpawnSequenceEnumerator(owner);
		}
		
		[System.Serializable]
		internal sealed class WaveOneSpawnSequenceEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.YieldInstruction>, IEnumerator
		{
			/// <summary>
			/// spawnedCount has to be a field because it persists across the MoveNext calls between
			/// spawns.
			/// </summary>
			internal int spawnedCount;
			internal UnityEngine.GameObject enemy;
			internal UnityEngine.Transform spawnPoint;
			internal WaveSpawnerTAD owner;
			
			public WaveOneSpawnSequenceEnumerator(WaveSpawnerTAD self_)
			{
				owner = self_;
			}
			
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 0:
						// Countdown is started by name. The enumerator yields that coroutine, so
						// state 2 runs only after Countdown has completed.
						return Yield(2, owner.StartCoroutine("Countdown"));
					case 2:
						// Beyond the setup that the later waves share, wave one also hides the
						// station marker, stops both upgrade beam emitters and plays the
						// WaveBeginning animation. Each of these objects must be active and have
						// that component.
						UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
						owner.roundRunning = true;
						UnityEngine.GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
						UnityEngine.GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
						UnityEngine.GameObject.Find("WaveBeginning").animation.Play();
						UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
						UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
						UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
						UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
						((UnityEngine.TextMesh)owner.waveText.GetComponent(typeof(UnityEngine.TextMesh))).text = "1";
						owner.wave1 = true;
						owner.wave2 = false;
						owner.wave3 = false;
						owner.wave4 = false;
						owner.wave5 = false;
						owner.wave6 = false;
						owner.wave7 = false;
						owner.wave8 = false;
						owner.wave9 = false;
						owner.wave10 = false;
						owner.wave11 = false;
						owner.wave12 = false;
						owner.wave13 = false;
						owner.wave14 = false;
						owner.wave15 = false;
						owner.wave16 = false;
						owner.wave17 = false;
						owner.wave18 = false;
						owner.wave19 = false;
						owner.wave20 = false;
						// Wave one has two enemies and sets no crawler or orb counts, so
						// enemiesAlive matches amountEnemies at 2.
						owner.amountEnemies = 2;
						owner.enemiesAlive = 2;
						owner.StartCoroutine_Auto(owner.MusicRise());
						owner.StartCoroutine_Auto(owner.NewEnemy());
						// Reset before the first wait, so the count reflects only this run.
						spawnedCount = 0;
						return WaitForNextSpawn();
					case 3:
						// Unlike the later waves, wave one picks from the whole enemyPrefabs
						// array.
						enemy = owner.enemyPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.enemyPrefabs))];
						spawnPoint = owner.spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.spawnPoints))];
						UnityEngine.Object.Instantiate(enemy, spawnPoint.position, spawnPoint.rotation);
						spawnedCount++;
						return WaitForNextSpawn();
					default:
						return false;
				}
			}
			
			/// <summary>
			/// Decides between another spawn and the end. With amountEnemies = 2: 0 &lt; 2 waits
			/// then spawns, 1 &lt; 2 waits then spawns, and 2 &lt; 2 ends the routine. So every
			/// spawn follows a wait, and nothing happens after the last one.
			/// </summary>
			private bool WaitForNextSpawn()
			{
				if (spawnedCount < owner.amountEnemies)
				{
					// Integer Range(2, 5) gives a wait of 2, 3 or 4 seconds. State 3 then places
					// the next enemy.
					return Yield(3, new UnityEngine.WaitForSeconds(UnityEngine.Random.Range(2, 5)));
				}
				// Ends the routine by moving to state 1, which MoveNext sends to default.
				YieldDefault(1);
				return false;
			}
		}
	}
	
	[System.Serializable]
	internal sealed partial class WaveTwoRoutine : Boo.Lang.GenericGenerator<UnityEngine.YieldInstruction>
	{
		internal WaveSpawnerTAD owner;
		
		public WaveTwoRoutine(WaveSpawnerTAD self_)
		{
			owner = self_;
		}
		
		/// <summary>
		/// Each call creates a new SpawnPointSequenceEnumerator bound to the same owner.
		/// </summary>
		public override IEnumerator<UnityEngine.YieldInstruction> GetEnumerator()
		{
			return new SpawnPointSequenceEnumerator(owner);
		}
		
		[System.Serializable]
		internal sealed partial class SpawnPointSequenceEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.YieldInstruction>, IEnumerator
		{
			/// <summary>
			/// index, enemy and spawnPoint are per-enumerator fields, so each new enumerator starts
			/// with its own values and shares only the owner.
			/// </summary>
			internal int index;
			internal UnityEngine.GameObject enemy;
			internal UnityEngine.Transform spawnPoint;
			internal WaveSpawnerTAD owner;
			
			public SpawnPointSequenceEnumerator(WaveSpawnerTAD self_)
			{
				owner = self_;
			}
		}
	}
	
}
