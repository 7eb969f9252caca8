/*
 * Runs the between-wave countdown and the setup of waves one to fourteen as Unity coroutines on
 * the partial WaveSpawnerTAD. Every wave method after the first waits on a countdown coroutine,
 * then marks the round as running. It lowers the upgrade station, shows the wave number and raises
 * exactly one waveN flag. It then loads amountEnemies, amountEnemiesCrawlers and enemiesAlive and
 * starts spawn coroutines. Those spawn coroutines read and decrement the count fields while they
 * run, so the fields must be set before each one is started. Music fades, music rises,
 * supply-crate drops and the "NEW ENEMY TYPE" banner run alongside as separate coroutines. The
 * startRound flag lets a player cut the upgrade countdown short.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerTAD : MonoBehaviour {
	
	//Countdown for the new Round/Enemy to spawn
	public virtual IEnumerator CountdownUpgrade(){
		//This function is for the countdown
		
		int count = 45;
		
		// Counts down from 45 with a one-second wait per step, so an uninterrupted countdown lasts
		// about 45 seconds and shows 45 down to 1, never 0.
		while (count > 0){
			//Display the count on the screen and play the necessary animation
			
			if (startRound == true){
				//If the player decides to start the round early
				startRound = false;
				// startRound is cleared before leaving so that the next countdown does not end at
				// once. Breaking still runs the cleanup after the loop.
				break;
			}
			
			(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = count.ToString();
			// The countdown animation replays on every tick, so each new number gets its own
			// pulse.
			countDownText.animation.Play();
			// The upgrade screen text appears at 22 and is hidden again at 8, so it is visible for
			// 14 ticks when the countdown is not cut short.
			if (count == 22)
				GameObject.Find("UpgradeScreenText").guiText.enabled = true;
			if (count == 8)
				GameObject.Find("UpgradeScreenText").guiText.enabled = false;
			// Beeps on the last five ticks, 5 through 1.
			if (count <= 5)
				beepSound.audio.Play();
			
			//Wait until the next second and count down 1
			yield return new WaitForSeconds (1);
			// The decrement follows the wait, so a number stays on screen for a full second before
			// the next one replaces it.
			count--;
		}	
	
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "";
		// The upgrade text is hidden here as well because an early start can break out between 22
		// and 8, while the text is still showing.
		GameObject.Find("UpgradeScreenText").guiText.enabled = false;
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
		GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
		// Both the natural end and the early break reach this point, so the wave-start animation
		// plays once either way.
		GameObject.Find("WaveBeginning").animation.Play ();
	}
	
	// Wave Spawn Functions ==============================================================================================
	
	//Countdowns and numbers
	
	public virtual IEnumerator WaveOne(){
		// Wave one has no countdown and no upgrade-station handling. It only sets its flag and
		// counts and then starts the banner, the spawner and the music.
		wave1 = true;
		enemiesAlive = 6;
		// amountEnemies starts at 0 here. The spawn loop it feeds therefore creates regular
		// enemies only if the count has been raised by the time that loop starts seven seconds
		// later.
		amountEnemies = 0;
		amountEnemiesCrawlers = 0;
		StartCoroutine (NewEnemy());
		// The seven-second pause lets the roughly 4.34-second NewEnemy banner finish before
		// spawning begins.
		yield return new WaitForSeconds (7f);
		StartCoroutine (EnemySpawnWaveOne());
		StartCoroutine (MusicRise());
		
	}

    /// <summary>
    /// Types "NEW ENEMY TYPE" into InfoText one character at a time with a click each. It then
    /// blinks a trailing bar and erases the text a character at a time. Thirteen 0.04 s steps in,
    /// eleven 0.3 s steps while blinking, and thirteen 0.04 s steps out add up to 0.52 + 3.3 + 0.52
    /// = 4.34 seconds.
    /// </summary>
    public virtual IEnumerator NewEnemy() {
        // Each step looks up InfoText and TextClick by name again. Renaming either scene object
        // stops the banner at that step.
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "N";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW E";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW EN";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEM";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY T";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYP";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        GameObject.Find("TextClick").audio.Play();
        // The full text holds for 0.3 s before the blink starts, and the bar is then shown five
        // times, alternating with the plain text every 0.3 s.
        yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
		yield return new WaitForSeconds(0.3f);
		// The erase mirrors the typing: one character removed and one click per 0.04 s step.
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYP";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TY";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY T";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY ";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEM";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENE";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW EN";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW E";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NE";
		GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
	    GameObject.Find("InfoText").GetComponent<TextMesh>().text = "N";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        // The text ends empty and the last click plays without a wait after it.
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "";
        GameObject.Find("TextClick").audio.Play();
		
	}

	/// <summary>
	/// Shares one shape with waves three to five, and that shape is the template for the later
	/// waves. Fade and supply coroutines start without being waited on, and the upgrade countdown
	/// is waited on in full. After that comes round setup, counts, banner, a seven-second pause,
	/// then spawning and the music rise.
	/// </summary>
	public virtual IEnumerator WaveTwo(){
		// MusicFade takes 2.25 s and runs alongside the countdown. The code here does not raise
		// the volume again until MusicRise starts after the pause.
		StartCoroutine (MusicFade());
		StartCoroutine (SuppliesOne());
		// Waiting on the nested coroutine means nothing below runs until the 45 s countdown ends
		// or startRound ends it early.
		yield return StartCoroutine(CountdownUpgrade());
		// roundRunning is set only after the countdown, so it stays as it was during the whole
		// upgrade phase.
		roundRunning = true;
		
		// Swaps the two upgrade indicator lights so the unavailable one is lit once the round
		// starts.
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		// Plays the named clip that lowers the upgrade station and shows its decoy in the same
		// step. The later wave methods repeat these four lines unchanged.
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "2";
		// Exactly one of the twenty wave flags ends up true. Each wave method rewrites all twenty
		// rather than only clearing the previous one.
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
		// Seven regular enemies are queued for the spawner, while enemiesAlive is set to 8.
		amountEnemies = 7;
		enemiesAlive = 8;
		// The banner starts here and runs while this coroutine waits the seven seconds below.
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		// EnemySpawnWaveTwo hands over to EnemySpawnWaveSix, so the seven enemies come 3 s apart
		// and the last one appears 18 s after spawning begins.
		StartCoroutine(EnemySpawnWaveTwo());
		StartCoroutine (MusicRise());
	}

	/// <summary>
	/// Same sequence as wave two but without a supply drop.
	/// </summary>
	public virtual IEnumerator WaveThree(){
		StartCoroutine (MusicFade());
		yield return StartCoroutine(CountdownUpgrade());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "3";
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
		// Nine regular enemies queued with enemiesAlive at 10. At 3 s spacing the last spawns 24 s
		// in.
		amountEnemies = 9;
		enemiesAlive = 10;
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		StartCoroutine(EnemySpawnWaveThree());
		StartCoroutine (MusicRise());
	}

	/// <summary>
	/// Same sequence as wave three.
	/// </summary>
	public virtual IEnumerator WaveFour(){
		StartCoroutine (MusicFade());
		yield return StartCoroutine(CountdownUpgrade());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "4";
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
		// Eleven regular enemies queued with enemiesAlive at 12. The last of them spawns 30 s
		// after spawning begins.
		amountEnemies = 11;
		enemiesAlive = 12;
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		StartCoroutine(EnemySpawnWaveFour());
		StartCoroutine (MusicRise());
	}

	/// <summary>
	/// Same sequence as waves three and four.
	/// </summary>
	public virtual IEnumerator WaveFive(){
		StartCoroutine (MusicFade());
		yield return StartCoroutine(CountdownUpgrade());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "5";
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
		// Thirteen regular enemies queued with enemiesAlive at 15. The last spawns 36 s after
		// spawning begins.
		amountEnemies = 13;
		enemiesAlive = 15;
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		StartCoroutine(EnemySpawnWaveFive());
		StartCoroutine (MusicRise());
	}

	/// <summary>
	/// Steps the music volume from 1 down to 0 in ten settings, 0.25 s apart, reaching silence
	/// after 2.25 s. The steps shrink toward the end (0.2 then 0.05) so the last part of the fade
	/// is gentler.
	/// </summary>
	public virtual IEnumerator MusicFade(){
		// Starting by forcing 1 means a fade begun while the music is quiet jumps to full volume
		// first.
		music.audio.volume = (1f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.8f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.6f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.4f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.3f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.25f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.2f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.15f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.1f);
		yield return new WaitForSeconds (0.25f);
		// Leaves the volume at 0. It stays there until something sets it again, such as MusicRise.
		music.audio.volume = (0f);
	}

	/// <summary>
	/// Ramps the volume from 0.05 up to 1 in nine settings, 0.25 s apart, over 2.25 s.
	/// </summary>
	public virtual IEnumerator MusicRise(){
		music.audio.volume = (0.05f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.1f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.2f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.3f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.4f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.5f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.6f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (0.8f);
		yield return new WaitForSeconds (0.25f);
		music.audio.volume = (1f);
	}

	// The boss wave's music comes up the same way.
	public virtual IEnumerator MusicRiseAlienBoss(){ return MusicRise(); }

	/// <summary>
	/// Plays the first supply drop on its own timeline from its start: the sound at 0.5 s, crate
	/// animation and sound at 6.5 s, the four lid pieces plus marker and particle effect at 9 s,
	/// and marker and effect off at 24 s.
	/// </summary>
	public virtual IEnumerator SuppliesOne(){
		// The initial half second lets the calling wave method reach its countdown before the drop
		// sound plays.
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("Supplies1").audio.Play();
		yield return new WaitForSeconds (6f);
		// The crate's default clip and sound start together.
		GameObject.Find("SupplyCrate1").animation.Play();
		GameObject.Find("SupplyCrate1").audio.Play();
		yield return new WaitForSeconds (2.5f);
		// The four lid animations start on the same frame, 2.5 s after the crate starts moving.
		GameObject.Find("TOP Back Left 1").animation.Play();
		GameObject.Find("TOP Back Right 1").animation.Play();
		GameObject.Find("TOP Front Left 1").animation.Play();
		GameObject.Find("TOP Front Right 1").animation.Play();
		GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = true;
		GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = true;
		// The marker and effect stay on for 15 seconds, which ends inside a full 45 s countdown
		// run alongside it.
		yield return new WaitForSeconds (15f);
		GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = false;
		GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = false;
		// Also hides the upgrade station marker, which CountdownUpgrade hides at its end as well.
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
	}

	/// <summary>
	/// Repeats the first supply drop but waits on Countdown instead of CountdownUpgrade and does
	/// not fade the music first. It is the first wave to queue crawlers alongside regular enemies.
	/// </summary>
	public virtual IEnumerator WaveSix(){
		// Started without waiting, so the crate timeline runs in parallel with the countdown.
		StartCoroutine (SuppliesOne());
		yield return StartCoroutine(Countdown());
		roundRunning = true;

		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;

		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "6";
		wave1 = false;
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
		// Ten regular enemies plus two crawlers, with enemiesAlive as their sum: 10 + 2 = 12.
		amountEnemies = 10;
		amountEnemiesCrawlers = 2;
		enemiesAlive = 12;
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		StartCoroutine (EnemySpawnWaveSix());
        // The two spawners run side by side and each drains its own count field.
        StartCoroutine (CrawlerSpawnWaveSix());
		StartCoroutine (MusicRise());
	}

	// Waves one to five spawn their amountEnemies at wave six's pace.
	public virtual IEnumerator EnemySpawnWaveOne(){ return EnemySpawnWaveSix(); }
	/// <summary>
	/// Each wrapper calls EnemySpawnWaveSix and returns its iterator. Because these are virtual,
	/// overriding EnemySpawnWaveSix in a subclass also changes what waves one to five spawn.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveTwo(){ return EnemySpawnWaveSix(); }
	public virtual IEnumerator EnemySpawnWaveThree(){ return EnemySpawnWaveSix(); }
	public virtual IEnumerator EnemySpawnWaveFour(){ return EnemySpawnWaveSix(); }
	public virtual IEnumerator EnemySpawnWaveFive(){ return EnemySpawnWaveSix(); }

	/// <summary>
	/// Spawns one "Enemy" prefab from Resources every 3 s until amountEnemies reaches 0. With 10
	/// queued, spawns happen at 0, 3, …, 27 s and the coroutine ends at 30 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveSix(){
		// The count is read from the field on every pass. Setting it to 0 ends the loop after the
		// current wait, and raising it while the loop runs adds more spawns.
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			// Alternates between two spawn points by the parity of the remaining count. With 7
			// left the odd branch is taken, then 6 picks the even point, and so on, so the first
			// spawn lands on the second point whenever the starting count is odd.
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			// The decrement comes before the wait, so the field already reflects the enemy just
			// spawned.
			amountEnemies--;
			yield return new WaitForSeconds (3);
		}
	}

    /// <summary>
    /// Same loop as the regular spawner but uses the "EnemyCrawler" prefab and
    /// amountEnemiesCrawlers with 5 s spacing. Two crawlers spawn at 0 and 5 s.
    /// </summary>
    public virtual IEnumerator CrawlerSpawnWaveSix() {
        while (amountEnemiesCrawlers > 0) {
            //Creates N amount of enemies with wait time in between
            GameObject enemy = (GameObject)Instantiate(Resources.Load("EnemyCrawler"));
            enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);

            if ((amountEnemiesCrawlers % 2) == 0) {
                enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
            }

            else {
                enemy.transform.position = new Vector3(-81.36518f, 5.014908f, 19.6901f);
            }

            amountEnemiesCrawlers--;
            yield return new WaitForSeconds(5);
        }
    }
	
	/// <summary>
	/// Waits on Countdown with no supply drop, banner or pause. The music rise and both spawners
	/// start on the frame the countdown ends.
	/// </summary>
	public virtual IEnumerator WaveSeven(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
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
		// 13 regular enemies + 2 crawlers = 15 in enemiesAlive.
		amountEnemies = 13;
		amountEnemiesCrawlers = 2;
		enemiesAlive = 15;
		StartCoroutine (MusicRise());
		StartCoroutine (EnemySpawnWaveSeven());
		StartCoroutine (CrawlerSpawnWaveSeven());
	}
	
	/// <summary>
	/// Regular enemies every 2.5 s. Thirteen of them put the last spawn at 30 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveSeven(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (2.5f);
		}
		
	}
	
	/// <summary>
	/// Crawlers every 5 s, matching wave six's crawler pace.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveSeven(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (5f);
		}
	}
	
	/// <summary>
	/// Same flow as wave seven, with larger counts.
	/// </summary>
	public virtual IEnumerator WaveEight(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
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
		// 15 regular + 3 crawlers = 18.
		amountEnemies = 15;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 18;
		StartCoroutine (MusicRise());
		StartCoroutine (EnemySpawnWaveEight());
		StartCoroutine (CrawlerSpawnWaveEight());
	}
	
	/// <summary>
	/// Regular enemies every 2 s. Fifteen put the last spawn at 28 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveEight(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (2);
		}
		
	}
	
	/// <summary>
	/// Crawlers every 4.5 s. Three spawn at 0, 4.5 and 9 s.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveEight(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (4.5f);
		}
	}
	
	/// <summary>
	/// Same flow as waves seven and eight.
	/// </summary>
	public virtual IEnumerator WaveNine(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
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
		// 17 regular + 3 crawlers = 20.
		amountEnemies = 17;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 20;
		StartCoroutine (MusicRise());
		// The wave-eight spawners are started here. Their 2 s and 4.5 s spacing equals that of the
		// wave-nine spawners below, so the pace is the same.
		StartCoroutine (EnemySpawnWaveEight());
		StartCoroutine (CrawlerSpawnWaveEight());
	}
	
	/// <summary>
	/// Regular enemies every 2 s. Wave ten reaches this loop through EnemySpawnWaveTen.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveNine(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (2);
		}
		
	}
	
	/// <summary>
	/// Crawlers every 4.5 s. Wave ten reaches this loop through CrawlerSpawnWaveTen.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveNine(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (4.5f);
		}
	}
	
	// Wave ten spawns at wave nine's pace.
	public virtual IEnumerator EnemySpawnWaveTen(){ return EnemySpawnWaveNine(); }
	/// <summary>
	/// As with the regular spawner above, the returned iterator is wave nine's, so overriding
	/// CrawlerSpawnWaveNine changes wave ten too.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveTen(){ return CrawlerSpawnWaveNine(); }
	
	/// <summary>
	/// Follows wave two's pattern with the second supply drop. Music fades, the upgrade countdown
	/// is waited on, then the banner runs with the seven-second pause before spawning.
	/// </summary>
	public virtual IEnumerator WaveTen(){
		// The fade and the supply drop both start on this frame, ahead of the countdown.
		StartCoroutine (MusicFade());
		StartCoroutine (SuppliesTwo());
		yield return StartCoroutine(CountdownUpgrade());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "10";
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
		// 20 regular + 5 crawlers = 25. At wave nine's pace the last regular enemy spawns 38 s in
		// and the last crawler 18 s in.
		amountEnemies = 20;
		amountEnemiesCrawlers = 5;
		enemiesAlive = 25;
		StartCoroutine (NewEnemy());
		yield return new WaitForSeconds (7f);
		StartCoroutine (MusicRise());
		// Here the music rise starts just before the spawners, on the same frame.
		StartCoroutine (EnemySpawnWaveTen());
		StartCoroutine (CrawlerSpawnWaveTen());
	}

	/// <summary>
	/// Second supply drop, timed exactly like the first but using the objects suffixed 2. Sound at
	/// 0.5 s, crate at 6.5 s, lids and marker at 9 s, off at 24 s.
	/// </summary>
	public virtual IEnumerator SuppliesTwo(){
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("Supplies2").audio.Play();
		yield return new WaitForSeconds (6f);
		GameObject.Find("SupplyCrate2").animation.Play();
		GameObject.Find("SupplyCrate2").audio.Play();
		yield return new WaitForSeconds (2.5f);
		GameObject.Find("TOP Back Left 2").animation.Play();
		GameObject.Find("TOP Back Right 2").animation.Play();
		GameObject.Find("TOP Front Left 2").animation.Play();
		GameObject.Find("TOP Front Right 2").animation.Play();
		GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = true;
		GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = true;
		yield return new WaitForSeconds (15f);
		GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = false;
		GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = false;
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
	}
	
	/// <summary>
	/// Like wave six, this repeats the previous wave's supply drop alongside a plain Countdown,
	/// then starts music and spawners at once without a banner.
	/// </summary>
	public virtual IEnumerator WaveEleven(){
		StartCoroutine (SuppliesTwo());
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "11";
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
		// 22 regular + 3 crawlers = 25.
		amountEnemies = 22;
		amountEnemiesCrawlers = 3;
		enemiesAlive = 25;
		StartCoroutine (MusicRise());
		StartCoroutine (EnemySpawnWaveEleven());
		StartCoroutine (CrawlerSpawnWaveEleven());
	}
	
	/// <summary>
	/// Regular enemies every 1.5 s. Twenty-two put the last spawn at 31.5 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveEleven(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (1.5f);
		}
	}
	
	/// <summary>
	/// Crawlers every 5 s. Three spawn at 0, 5 and 10 s.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveEleven(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (5f);
		}
	}
	
	/// <summary>
	/// Same flow as waves seven to nine.
	/// </summary>
	public virtual IEnumerator WaveTwelve(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "12";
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
		// 25 regular + 5 crawlers = 30.
		amountEnemies = 25;
		amountEnemiesCrawlers = 5;
		enemiesAlive = 30;
		StartCoroutine (MusicRise());
		StartCoroutine (EnemySpawnWaveTwelve());
		StartCoroutine (CrawlerSpawnWaveTwelve());
	}
	
	/// <summary>
	/// Regular enemies every 1.5 s. Twenty-five put the last spawn at 36 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveTwelve(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (1.5f);
		}
	}
	
	/// <summary>
	/// Crawlers every 4.5 s. Five spawn between 0 and 18 s.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveTwelve(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (4.5f);
		}
	}
	
	/// <summary>
	/// Same flow as wave twelve with larger counts.
	/// </summary>
	public virtual IEnumerator WaveThirteen(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "13";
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
		// 30 regular + 5 crawlers = 35.
		amountEnemies = 30;
		amountEnemiesCrawlers = 5;
		enemiesAlive = 35;
		StartCoroutine (MusicRise());
		StartCoroutine (EnemySpawnWaveThirteen());
		StartCoroutine (CrawlerSpawnWaveThirteen());
	}
	
	/// <summary>
	/// Regular enemies every 1.5 s. Thirty put the last spawn at 43.5 s.
	/// </summary>
	public virtual IEnumerator EnemySpawnWaveThirteen(){
		
		while (amountEnemies > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("Enemy"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemies % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}
			
			amountEnemies--;
			yield return new WaitForSeconds (1.5f);
		}
	}
	
	/// <summary>
	/// Crawlers every 4.5 s. Five spawn between 0 and 18 s.
	/// </summary>
	public virtual IEnumerator CrawlerSpawnWaveThirteen(){
		while (amountEnemiesCrawlers > 0){
			//Creates N amount of enemies with wait time in between
			GameObject enemy = (GameObject)Instantiate (Resources.Load("EnemyCrawler"));
			enemy.transform.position = new Vector3(-81.91086f, 5.014908f, 20.7901f);
			
			if ((amountEnemiesCrawlers % 2) == 0){
				enemy.transform.position = new Vector3 (-81.91086f, 5.014908f, 20.7901f);
			}
			
			else{
				enemy.transform.position = new Vector3( -81.36518f, 5.014908f, 19.6901f);
			}

			amountEnemiesCrawlers--;
			yield return new WaitForSeconds (4.5f);
		}
	}

	/// <summary>
	/// Same flow as waves twelve and thirteen.
	/// </summary>
	public virtual IEnumerator WaveFourteen(){
		yield return StartCoroutine(Countdown());
		roundRunning = true;
		
		GameObject.Find("UpgradeUn-Available").light.enabled = true;
		GameObject.Find("UpgradeAvailable").light.enabled = false;
		GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
		GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
		
		(waveText.GetComponent(typeof(TextMesh)) as TextMesh).text = "14";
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
		wave16 = false;
		wave17 = false;
		wave18 = false;
		wave19 = false;
		wave20 = false;
		// 33 regular + 7 crawlers = 40 in enemiesAlive.
		amountEnemies = 33;
		amountEnemiesCrawlers = 7;
		enemiesAlive = 40;
		StartCoroutine (MusicRise());
		// The spawners read the counts set just above, so these assignments must stay ahead of the
		// StartCoroutine calls.
		StartCoroutine (EnemySpawnWaveFourteen());
		StartCoroutine (CrawlerSpawnWaveFourteen());
	}
}
