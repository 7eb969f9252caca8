/*
 * Runs the last stretch of the WaveSpawnerMission2 wave schedule as Unity coroutines that read and
 * write the class's shared wave flags and enemy counters. WaveThirteen and WaveFourteen each show
 * a 25-second countdown on countDownText, shut the upgrade station down, mark their wave as
 * current, set the enemy counts, and then start MusicRise and endless spawn loops. Those loops
 * send SpawnEnemy to the ghoul and crawler holder objects at fixed intervals. WaveFifteen spawns
 * nothing: after 20 seconds it kills each active object tagged Enemy, zeroes the counters and
 * starts MissionCompleteText. MissionCompleteText types and erases a banner and then starts
 * fadeandload, which saves a completion flag and loads the menu scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public partial class WaveSpawnerMission2 : MonoBehaviour {

	/// <summary>
	/// Ghoul loop that sends SpawnEnemy to EnemyGhoulHolder, then again every 2.7 s. Nothing inside
	/// it ends the loop, so it runs until the coroutine is stopped from outside or this object is
	/// deactivated or destroyed. Left alone, the 30th call comes 29 × 2.7 = 78.3 s after the start.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveTwelve () {
		while(true)
		{
			// The holder is looked up by name on every pass. Find returns null for a missing or
			// inactive object, and the next line would then throw and end this coroutine.
			GameObject enemy = GameObject.Find("EnemyGhoulHolder");
			// SendMessageUpwards calls SpawnEnemy on every script on the holder and on its
			// parents. With the default RequireReceiver option, Unity logs an error if none of
			// them has that method.
			enemy.SendMessageUpwards("SpawnEnemy");
			
			// The wait comes after the spawn, so the first spawn happens in the same frame that
			// the coroutine starts.
			yield return new WaitForSeconds(2.7f);
		}
	}
	/// <summary>
	/// Same loop shape for EnemyCrawlerHolder at 2.0 s. Over the first 10 s it makes 6 calls (t =
	/// 0, 2, 4, 6, 8, 10), while the 2.7 s ghoul loop makes 4 (t = 0, 2.7, 5.4, 8.1).
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveTwelve () {
		while(true)
		{
			GameObject enemy = GameObject.Find("EnemyCrawlerHolder");
			enemy.SendMessageUpwards("SpawnEnemy");
			
			yield return new WaitForSeconds(2.0f);
		}
	}
	/// <summary>
	/// Counts down from 25 to 1, one tick per second, and then switches the scene into wave 13.
	/// Each tick writes the number, plays countDownText's default animation and waits 1 s. The
	/// spawners start only after the last wait, 25 s after this coroutine begins.
	/// </summary>
	public virtual IEnumerator WaveThirteen () {
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "25";
		// Play() with no clip name plays the default animation on the countdown object.
		countDownText.animation.Play();
		// WaitForSeconds uses scaled time, so a Time.timeScale of 0 holds the countdown on its
		// current number.
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "5";
		countDownText.animation.Play();
		// Beeping begins at 5, so only the last five ticks (5, 4, 3, 2, 1) sound.
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "";
		((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture).enabled = false;
		// The countdown text has just been cleared and the station marker hidden. The beam is
		// hidden next. Every object here is found by name, so each one must exist and be active,
		// or a null reference ends the coroutine part-way and leaves the wave unstarted.
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		// WaveBeginning's default animation plays as the wave opens.
		GameObject.Find("WaveBeginning").animation.Play();
		((Behaviour)GameObject.Find("UpgradeUn-Available").light).enabled = true;
		((Behaviour)GameObject.Find("UpgradeAvailable").light).enabled = false;
		// The lights above have been swapped so that UpgradeUn-Available is on and
		// UpgradeAvailable is off. The station then plays its UpgradeStation1Down clip, and the
		// decoy renderer is shown.
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((System.Object)waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
		// All fifteen flags are written, so wave13 is the only one left true whichever flag the
		// earlier wave set.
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
		// Counts for wave 13 are 30 ghouls and 5 crawlers. enemiesAlive is their sum: 30 + 5 = 35.
		amountEnemies = 30;
		amountEnemiesCrawlers = 5;
		enemiesAlive = 35;
		// MusicRise and both spawn loops run in parallel from here on. This coroutine ends as soon
		// as it has started them.
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(EnemySpawnWaveThirteen());
		StartCoroutine_Auto(CrawlerSpawnWaveThirteen());
	}
	/// <summary>
	/// Wave-13 ghoul loop. It spawns at once, then every 2.7 s, with the same holder lookup and
	/// null behaviour as the wave-12 loop.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveThirteen () {
		while(true)
		{
			GameObject enemy = GameObject.Find("EnemyGhoulHolder");
			enemy.SendMessageUpwards("SpawnEnemy");
			
			yield return new WaitForSeconds(2.7f);
		}
	}
	/// <summary>
	/// Wave-13 crawler loop. It spawns at once, then every 2.0 s, and nothing inside it ends the
	/// loop.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveThirteen () {
		while(true)
		{
			GameObject enemy = GameObject.Find("EnemyCrawlerHolder");
			enemy.SendMessageUpwards("SpawnEnemy");
			
			yield return new WaitForSeconds(2.0f);
		}
	}
	/// <summary>
	/// Runs the same 25-second countdown, station shutdown and flag reset as WaveThirteen, with the
	/// wave-14 numbers.
	/// </summary>
	public virtual IEnumerator WaveFourteen () {
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "25";
		countDownText.animation.Play();
		// Each of the 25 ticks waits 1 s in scaled time, so the wave begins 25 s after this
		// coroutine starts.
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "5";
		countDownText.animation.Play();
		// As in wave 13, only the ticks 5 down to 1 play the beep.
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		((System.Object)countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "";
		((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture).enabled = false;
		// The station is shut down in the same order as in WaveThirteen: marker, beam,
		// WaveBeginning animation, light swap, UpgradeStation1Down clip, decoy.
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		((Behaviour)GameObject.Find("UpgradeUn-Available").light).enabled = true;
		((Behaviour)GameObject.Find("UpgradeAvailable").light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		((System.Object)waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
		// Every flag is assigned, so wave14 is the only true flag after this block.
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
		// Counts for wave 14 are 33 ghouls and 7 crawlers. enemiesAlive is 33 + 7 = 40.
		amountEnemies = 33;
		amountEnemiesCrawlers = 7;
		enemiesAlive = 40;
		StartCoroutine_Auto(MusicRise());
		StartCoroutine_Auto(EnemySpawnWaveThirteen());
		StartCoroutine_Auto(CrawlerSpawnWaveThirteen());
	}
	/// <summary>
	/// Ghoul loop at a 2.6 s interval, 0.1 s shorter than the wave-13 loop. Left alone, its 33rd
	/// call comes 32 × 2.6 = 83.2 s after the start.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveFourteen () {
		while(true)
		{
			GameObject enemy = GameObject.Find("EnemyGhoulHolder");
			enemy.SendMessageUpwards("SpawnEnemy");
			
			yield return new WaitForSeconds(2.6f);
		}
	}
	/// <summary>
	/// Crawler loop at a 1.9 s interval. It spawns immediately and then once per interval until
	/// stopped from outside.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveFourteen () {
		while(true)
		{
			GameObject enemy = GameObject.Find("EnemyCrawlerHolder");
			enemy.SendMessageUpwards("SpawnEnemy");
			
			yield return new WaitForSeconds(1.9f);
		}
	}
	/// <summary>
	/// Plays MissionComplete, waits 20 s, shuts the station down, kills the enemies that remain,
	/// clears the counters and starts MissionCompleteText.
	/// </summary>
	public virtual IEnumerator WaveFifteen () {
		// MissionComplete's AudioSource plays here, again after the 20 s wait, and a third time 4
		// s into MissionCompleteText. AudioSource.Play restarts a clip that is still playing.
		GameObject.Find("MissionComplete").audio.Play();
		yield return new WaitForSeconds(20);
		((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture).enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		// WaveEnd's default animation plays here, in the place where the earlier waves play
		// WaveBeginning.
		GameObject.Find("WaveEnd").animation.Play();
		((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture).enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("MissionComplete").audio.Play();
		((Behaviour)GameObject.Find("UpgradeUn-Available").light).enabled = true;
		((Behaviour)GameObject.Find("UpgradeAvailable").light).enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		// FindGameObjectsWithTag returns only active objects tagged Enemy. With none, the array is
		// empty and the loop below does nothing.
		GameObject[] enemiesDefeat = GameObject.FindGameObjectsWithTag("Enemy");
		// Every tagged enemy needs an EnemyAICircle component. For one without it, GetComponent
		// returns null, the call throws, and nothing after this loop runs, MissionCompleteText
		// included.
		for (int i = 0; i < enemiesDefeat.Length; i++)
		{
			((EnemyAICircle)enemiesDefeat[i].GetComponent("EnemyAICircle")).EnemyDeath();
		}
		// The counters are zeroed only after the kill loop. wave15 is the only flag this coroutine
		// clears.
		wave15 = false;
		amountEnemies = 0;
		amountEnemiesCrawlers = 0;
		enemiesAlive = 0;
		// Started last, so the banner sequence begins 20 s after WaveFifteen starts, plus the time
		// the kill loop takes.
		StartCoroutine_Auto(MissionCompleteText());
	}
	/// <summary>
	/// Banner sequence. It waits 4 s and plays MissionComplete, waits 5 s more, then types MISSION
	/// COMPLETE in 0.04 s steps with a click each, blinks a cursor, erases the text with clicks,
	/// and 2 s later starts fadeandload.
	/// </summary>
	public virtual IEnumerator MissionCompleteText () {
		yield return new WaitForSeconds(4);
		GameObject.Find("MissionComplete").audio.Play();
		yield return new WaitForSeconds(5);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "M";
		// InfoText and TextClick are looked up by name at every step, so both must stay present
		// and active for the whole sequence, or it stops where the lookup fails.
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		GameObject.Find("TextClick").audio.Play();
		// Once the full text is shown, the waits change from 0.04 s to 0.3 s. A | is added and
		// removed five times, a 0.6 s blink period, with ten waits making 3.0 s in all.
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLETE";
		// Erasing runs in reverse, one character per 0.04 s with a click each, until the text is
		// the empty string.
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSIO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "M";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((System.Object)GameObject.Find("InfoText").GetComponent(typeof(TextMesh)) as TextMesh).text = "";
		GameObject.Find("TextClick").audio.Play();
		// A two-second pause on the cleared text comes before the fade and scene change start.
		yield return new WaitForSeconds(2);
		StartCoroutine_Auto(fadeandload());
	}
	/// <summary>
	/// Requests the fade, waits 3.5 s, stores the completion flag and loads the menu scene.
	/// </summary>
	public virtual IEnumerator fadeandload () {
		// DontRequireReceiver means no error is logged when nothing on Fade or its parents handles
		// DoDaFadeThing. Fade itself must still be found, or this line throws and the level never
		// loads.
		GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
		// The flag is saved and the scene is loaded only 3.5 s after the fade request.
		yield return new WaitForSeconds(3.5f);
		// The flag is written before the level load. PlayerPrefs keeps it in memory and writes it
		// to disk on PlayerPrefs.Save or when the application quits.
		PlayerPrefs.SetInt("Mission1Completed", 1);
		// LoadLevel switches to Survival Menu Walk by scene name, so that scene must be included
		// in the build settings.
		Application.LoadLevel("Survival Menu Walk");
	}
	public virtual void Main () {
	}
}
