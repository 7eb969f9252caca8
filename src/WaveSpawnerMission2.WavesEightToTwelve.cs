/*
 * Runs waves eight through twelve of this mission as Unity coroutines that share this component's
 * fields. Each WaveX coroutine counts down from 25 on a text mesh. It then closes the upgrade
 * station, sets its own wave flag and loads the shared enemy counters. Last, it starts spawn
 * coroutines that read and decrement those counters until they reach zero. Waves ten and eleven
 * also start a supply-crate sequence that runs alongside the countdown. Every method here is an
 * iterator, so it must be run through StartCoroutine; calling one directly only builds an
 * enumerator and runs none of its body.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour
{
	/// <summary>
	/// Drives wave eight from countdown to spawning. The countdown takes 25 one-second steps, so
	/// spawning starts about 25 seconds after this coroutine is started. WaitForSeconds follows
	/// Time.timeScale, so a time scale of zero holds the countdown on its current number. The
	/// coroutine ends as soon as it has started the spawners; it does not wait for the wave to be
	/// cleared.
	/// </summary>
	public virtual IEnumerator WaveEight()
	{
		// Each step writes the number and then replays the text's default animation, so the pulse
		// plays once for every number shown. The number is hard-coded per step, so changing the
		// countdown length means editing every step.
		countDownText.GetComponent<TextMesh>().text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		// The beep sound is added only for the last five numbers, 5 down to 1, giving five beeps
		// one second apart.
		countDownText.GetComponent<TextMesh>().text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		// Blanking the text hides the counter once the wave starts, after 25 shown numbers and 25
		// waits.
		countDownText.GetComponent<TextMesh>().text = "";
		// Each of these lookups searches the scene by exact name, including spaces and hyphens. If
		// any named object is missing, Find returns null and the coroutine throws here, so the
		// flags and counters below would never be set.
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		// This plays the named clip on the upgrade station, not its default clip. At the same time
		// the decoy's renderer is switched on and the available and unavailable lights are
		// swapped.
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		// The wave number text is set only after the countdown ends, so the previous number stays
		// on screen during the 25 seconds.
		waveText.GetComponent<TextMesh>().text = "8";
		// All fifteen wave flags are written so that exactly one, wave8, is left true. A new wave
		// must set every flag in the same way, or a flag from an earlier wave stays true.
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
		// Two separate counters feed the two spawn loops, and enemiesAlive is set to their sum: 15
		// rolling enemies plus 3 crawlers gives 18. These counters must be assigned before the
		// spawners start, because each loop reads its counter on its first pass.
		amountEnemies = 15;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 18;
		// StartCoroutine returns right away, so the music rise and both spawners run at the same
		// time rather than one after another.
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveEight());
		StartCoroutine(CrawlerSpawnWaveEight());
	}

	/// <summary>
	/// Spawns one rolling enemy per pass until amountEnemies reaches zero, then ends. The counter
	/// is the shared field, not a copy, so changing it while the loop runs changes how many more
	/// enemies appear. If amountEnemies is zero or negative on entry, nothing spawns.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveEight()
	{
		while (amountEnemies > 0)
		{
			// Random.Range with integers excludes its upper bound, so each draw picks one of
			// enemyRollSpawner1 to enemyRollSpawner5. Position and rotation come from two separate
			// draws and two Find calls, so an enemy can take its position from one spawner and its
			// rotation from another.
			Instantiate(waveEnemyRoll,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.position,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.rotation);
			amountEnemies--;
			// The first enemy appears at once and each later one comes 4 seconds after the one
			// before. With 15 enemies, the last spawns 14 × 4 = 56 seconds after the loop starts.
			yield return new WaitForSeconds(4);
		}
	}

	/// <summary>
	/// Spawns crawlers from the shared amountEnemiesCrawlers counter, using the same pattern and
	/// 4-second spacing as the rolling-enemy loop. With 3 crawlers they appear at 0, 4 and 8
	/// seconds.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveEight()
	{
		while (amountEnemiesCrawlers > 0)
		{
			// Range(1,4) yields 1, 2 or 3, so only enemyCrawlerSpawner1 to enemyCrawlerSpawner3
			// are used. Position and rotation again come from separate draws.
			Instantiate(waveEnemyCrawler,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.position,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.rotation);
			amountEnemiesCrawlers--;
			yield return new WaitForSeconds(4);
		}
	}

	/// <summary>
	/// Wave nine runs the same countdown and station shutdown as wave eight, with a larger wave and
	/// wave9 as the only flag left true.
	/// </summary>
	public virtual IEnumerator WaveNine()
	{
		countDownText.GetComponent<TextMesh>().text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "";
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		waveText.GetComponent<TextMesh>().text = "9";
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
		// 17 rolling enemies and 3 crawlers give enemiesAlive of 20. At 4 seconds apart, the last
		// rolling enemy spawns 64 seconds after spawning starts.
		amountEnemies = 17;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 20;
		StartCoroutine(MusicRise());
		// Wave nine starts the wave-eight spawner coroutines. Their loops match EnemySpawnWaveNine
		// and CrawlerSpawnWaveNine line for line, so the spawn behaviour is the same either way.
		StartCoroutine(EnemySpawnWaveEight());
		StartCoroutine(CrawlerSpawnWaveEight());
	}

	/// <summary>
	/// Has the same loop as the wave-eight rolling spawner: one enemy from spawners 1 to 5 every 4
	/// seconds while amountEnemies is above zero. The wave-ten spawner also reaches this loop.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveNine()
	{
		while (amountEnemies > 0)
		{
			Instantiate(waveEnemyRoll,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.position,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.rotation);
			amountEnemies--;
			yield return new WaitForSeconds(4);
		}
	}

	/// <summary>
	/// Has the same loop as the wave-eight crawler spawner, drawing from crawler spawners 1 to 3
	/// every 4 seconds.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveNine()
	{
		while (amountEnemiesCrawlers > 0)
		{
			Instantiate(waveEnemyCrawler,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.position,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.rotation);
			amountEnemiesCrawlers--;
			yield return new WaitForSeconds(4);
		}
	}

	// Wave ten spawns as waves nine and eleven do.
	public virtual IEnumerator EnemySpawnWaveTen() { return EnemySpawnWaveNine(); }
	/// <summary>
	/// This is not an iterator itself. Each call returns a fresh enumerator from
	/// CrawlerSpawnWaveNine, so each StartCoroutine on it runs a separate loop over the shared
	/// crawler counter.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveTen() { return CrawlerSpawnWaveNine(); }

	/// <summary>
	/// Wave ten adds a supply drop to the usual countdown, station shutdown and spawning, and
	/// leaves wave10 as the only flag true.
	/// </summary>
	public virtual IEnumerator WaveTen()
	{
		// The supply sequence is started before the first countdown number and is not awaited. Its
		// 22-second timeline therefore ends about 3 seconds before the countdown reaches zero.
		StartCoroutine(SuppliesTwo());
		countDownText.GetComponent<TextMesh>().text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "";
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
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
		// 18 rolling enemies and 3 crawlers give enemiesAlive of 21. The last rolling enemy spawns
		// at 17 × 4 = 68 seconds.
		amountEnemies = 18;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 21;
		StartCoroutine(MusicRise());
		// These calls run the wave-nine loops through the wave-ten forwarding methods.
		StartCoroutine(EnemySpawnWaveTen());
		StartCoroutine(CrawlerSpawnWaveTen());
	}

	/// <summary>
	/// Plays a timed supply-crate drop. At 1 second the Supplies2 sound plays. At 5 seconds the
	/// crate's animation and sound play. At 7 seconds its marker and particle emission turn on, and
	/// at 22 seconds both turn off again. Each step looks its object up by name again, so a missing
	/// object throws at the step that needs it, and the later steps never run.
	/// </summary>
	public virtual IEnumerator SuppliesTwo()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("Supplies2").audio.Play();
		yield return new WaitForSeconds(4);
		GameObject.Find("SupplyCrate2").animation.Play();
		GameObject.Find("SupplyCrate2").audio.Play();
		yield return new WaitForSeconds(2);
		// The marker and particles stay on for the 15-second wait that follows, which is the
		// window in which the crate is shown as available.
		GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = true;
		GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = true;
		yield return new WaitForSeconds(15);
		GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = false;
		GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = false;
		// The upgrade station marker is hidden here as well as at the end of the countdown. When
		// the sequence starts together with a wave, this happens 3 seconds earlier.
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
	}

	/// <summary>
	/// Wave eleven repeats wave ten's pattern, including a new supply drop on the same Supplies2
	/// and SupplyCrate2 objects, and leaves wave11 as the only flag true.
	/// </summary>
	public virtual IEnumerator WaveEleven()
	{
		// A new SuppliesTwo run replays the full 22-second crate timeline from the start on those
		// same scene objects.
		StartCoroutine(SuppliesTwo());
		countDownText.GetComponent<TextMesh>().text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "";
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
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
		// 22 rolling enemies and 3 crawlers give enemiesAlive of 25. The last rolling enemy spawns
		// at 21 × 4 = 84 seconds.
		amountEnemies = 22;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 25;
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveEleven());
		StartCoroutine(CrawlerSpawnWaveEleven());
	}

	/// <summary>
	/// Has the same loop as the earlier rolling spawners: spawners 1 to 5, one enemy every 4
	/// seconds until the shared counter reaches zero.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveEleven()
	{
		while (amountEnemies > 0)
		{
			Instantiate(waveEnemyRoll,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.position,GameObject.Find("enemyRollSpawner"+Random.Range(1,6)).transform.rotation);
			amountEnemies--;
			yield return new WaitForSeconds(4);
		}
	}

	/// <summary>
	/// Has the same loop as the earlier crawler spawners: spawners 1 to 3, one crawler every 4
	/// seconds.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveEleven()
	{
		while (amountEnemiesCrawlers > 0)
		{
			Instantiate(waveEnemyCrawler,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.position,GameObject.Find("enemyCrawlerSpawner"+Random.Range(1,4)).transform.rotation);
			amountEnemiesCrawlers--;
			yield return new WaitForSeconds(4);
		}
	}

	/// <summary>
	/// Wave twelve runs the same countdown and shutdown without a supply drop. It is the first wave
	/// here to raise the crawler count.
	/// </summary>
	public virtual IEnumerator WaveTwelve()
	{
		countDownText.GetComponent<TextMesh>().text = "25";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "24";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "23";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "22";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "21";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "20";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "19";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "18";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "17";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "16";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "15";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "14";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "13";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "12";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "11";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "10";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "9";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "8";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "7";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "6";
		countDownText.animation.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "5";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "4";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "3";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "2";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "1";
		countDownText.animation.Play();
		beepSound.audio.Play();
		yield return new WaitForSeconds(1);
		countDownText.GetComponent<TextMesh>().text = "";
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("UpgradeBeam").renderer.enabled = false;
		GameObject.Find("WaveBeginning").animation.Play();
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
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
		// 25 rolling enemies and 5 crawlers give enemiesAlive of 30. Crawlers appear at 0, 4, 8,
		// 12 and 16 seconds, and the last rolling enemy at 24 × 4 = 96 seconds.
		amountEnemies = 25;
		amountEnemiesCrawlers = 5;
		enemiesAlive = 30;
		// As in the other waves, the music rise and both wave-twelve spawners start together, and
		// this coroutine ends right after starting them.
		StartCoroutine(MusicRise());
		StartCoroutine(EnemySpawnWaveTwelve());
		StartCoroutine(CrawlerSpawnWaveTwelve());
	}
}
