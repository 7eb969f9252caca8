/*
 * Coroutines that each begin one wave. WaveTimer and WaveTimerMiniBoss first run a 25-second
 * on-screen countdown that beeps over its last five seconds, then lower the upgrade station, set
 * the wave label and flags, and spawn regular enemies at random spawn points. WaveTimerBoss skips
 * the countdown and drops a single boss from a pod instead. All three write the same class fields:
 * the wave1 to wave15 flags, enemiesAlive and an enemy count. They are iterators, so they do
 * nothing unless started with StartCoroutine, and each starts MusicRise as its own coroutine
 * without waiting for it.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour
{
	
	/// <summary>
	/// Runs wave 3. The countdown takes 25 one-second steps, so the station is lowered and the
	/// label reads "3" 25 seconds after start. With 8 enemies spawning 2 seconds apart, the last
	/// one appears at about 41 seconds.
	/// </summary>
	public IEnumerator  WaveTimer (){
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "25";
		// The animation is replayed on every tick so it restarts with each new number; the
		// TextMesh component is fetched again each time rather than kept in a field.
		countDownText.animation.Play();
		// WaitForSeconds counts scaled game time, so a changed Time.timeScale stretches or shrinks
		// the whole countdown.
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "5";
		countDownText.animation.Play();
		// From 5 down to 1 the beep also plays, giving five beeps before the wave starts.
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "";
		// Each Find searches the scene by name at this moment. If an object is missing or renamed,
		// Find returns null, the member access throws, and the coroutine stops before the wave
		// label, flags and spawning below.
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false; 
		GameObject. Find("WaveBeginning").animation.Play();
		GameObject. Find("UpgradeUn-Available").light.enabled = true;
		// The two lights are swapped so only the UpgradeUn-Available one is lit while the wave
		// runs.
		GameObject. Find("UpgradeAvailable").light.enabled = false;
		GameObject. Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject. Find("Upgrade Station Decoy").renderer.enabled = true;
		
		
		
		// sets wave number text to appropriate level
		((TextMesh)waveText.GetComponent (typeof(TextMesh))).text = "3";
		// All fifteen flags are written so that exactly one, wave3, is true afterwards, whatever
		// an earlier wave left set.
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
		// defines the number of enemies to spawn this wave
		amountEnemies = 8;
		// this sets the number of enemies alive so the game knows when the wave is over
		enemiesAlive = 8;
		
		
		// MusicRise runs as a separate coroutine, so spawning below begins without waiting for it
		// to finish.
		StartCoroutine(MusicRise());
		// The bound is read from amountEnemies on every pass, so a change to that field while the
		// loop runs changes how many enemies this wave spawns.
		for (int i = 0; i < amountEnemies; i ++) {
			// With two int arguments Random.Range uses the integer overload, whose maximum is
			// exclusive, so this always returns 2 and enemies appear exactly 2 seconds apart. The
			// wait comes before each spawn, so the first enemy arrives 2 seconds after the
			// countdown ends.
			yield return new WaitForSeconds (Random.Range(2,3));
			// randomly selects an enemy and spawnpoint to use for spawning enemies
			GameObject enemyGO = enemyPrefabs[Random.Range(0, enemyPrefabs.Length-0)];
			Transform spawnPoint = spawnPoints[Random.Range (0, spawnPoints.Length - 0)];
			// spawns enemy with correct position and rotation
			Instantiate (enemyGO, spawnPoint.position, spawnPoint.rotation); 
		}
	}
	
	
	
	/// <summary>
	/// Runs wave 4 like WaveTimer, with the same 25-second countdown, but it also hides UpgradeBeam
	/// and spawns 10 enemies. At the fixed 2-second gap the last one arrives 20 seconds after the
	/// countdown ends, about 45 seconds after the start.
	/// </summary>
	public IEnumerator  WaveTimerMiniBoss (){
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((TextMesh)countDownText.GetComponent (typeof(TextMesh))).text = "";
		GameObject. Find("UpgradeStationMarker").guiTexture.enabled = false;  
		GameObject. Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play(); 
		GameObject.Find("UpgradeUn-Available").light.enabled = true; 
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down"); 
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true; 
		
		// sets wave number text to appropriate level
		((TextMesh)waveText.GetComponent (typeof(TextMesh))).text = "4";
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
		// defines the number of enemies to spawn this wave
		amountEnemies = 10;
		// this sets the number of enemies alive so the game knows when the wave is over
		enemiesAlive = 10;
		
		StartCoroutine(MusicRise());
		// Draws from the same enemyPrefabs and spawnPoints arrays as WaveTimer, so both waves
		// share one enemy pool and one set of spawn points.
		for (int i = 0; i < amountEnemies; i ++) {
			yield return new WaitForSeconds (Random.Range(2,3));
			// randomly selects an enemy and spawnpoint to use for spawning enemies
			GameObject enemyGO = enemyPrefabs[Random.Range(0, enemyPrefabs.Length-0)];
			Transform spawnPoint = spawnPoints[Random.Range (0, spawnPoints.Length - 0)];
			// spawns enemy with correct position and rotation
			Instantiate (enemyGO, spawnPoint.position, spawnPoint.rotation); 
		}
	}
	
	/// <summary>
	/// Runs wave 5 with no countdown. The station is lowered at once and the drop pod animates.
	/// After the 4.5-second wait plus the loop's 1-second wait, the single boss appears about 5.5
	/// seconds after the start.
	/// </summary>
	public IEnumerator  WaveTimerBoss (){
		
		// disables upgrade station marker   
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;  
		GameObject.Find("UpgradeBeam").renderer.enabled = false; 
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject. Find("UpgradeUn-Available").light.enabled = true;
		GameObject. Find("UpgradeAvailable").light.enabled = false; 
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject. Find("Upgrade Station Decoy").renderer.enabled = true;
		// BonusText is animated only in this wave, not in the two countdown waves.
		GameObject. Find("BonusText").animation.Play(); 
		
		// sets wave number text to appropriate level
		((TextMesh)waveText.GetComponent (typeof(TextMesh))).text = "5";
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
		// defines the number of enemies to spawn this wave
		amountEnemiesBoss = 1;
		// this sets the number of enemies alive so the game knows when the wave is over
		enemiesAlive = 1;
		
		StartCoroutine(MusicRise());
		
		// Pod and door animations are started together and not awaited. Only the 4.5-second wait
		// below keeps the dust and the boss spawn behind them.
		bossOneDropPod.animation.Play();
		bossOneDropPodDoor.animation.Play();
		
		yield return new WaitForSeconds(4.5f);
		
		// Turns on the legacy particle emitter once the wait ends; nothing here turns it off
		// again.
		GameObject.Find("PodDust1").particleEmitter.emit = true;
		
		// Uses amountEnemiesBoss rather than amountEnemies, so the regular count left by an
		// earlier wave is untouched. It is set to 1 above, matching enemiesAlive.
		for (int i = 0; i < amountEnemiesBoss; i ++) {
			// Random.Range with equal int bounds returns that bound, so this wait is always 1
			// second.
			yield return new WaitForSeconds (Random.Range(1,1));
			// The boss prefab and spawn point come from their own arrays, picked the same way as
			// regular enemies, so an empty BossEnemyPrefabs or bossSpawnPoint array throws here.
			GameObject enemyGO = BossEnemyPrefabs[Random.Range(0, BossEnemyPrefabs.Length-0)];
			Transform spawnPoint = bossSpawnPoint[Random.Range (0, bossSpawnPoint.Length - 0)];
			Instantiate (enemyGO, spawnPoint.position, spawnPoint.rotation);  }
	}
}
