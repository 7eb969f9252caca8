/*
 * Runs the later rounds of a wave-based spawner. Each WaveN coroutine starts a countdown and waits
 * 25 seconds, then lowers the upgrade station, shows the round number, raises only its own waveN
 * flag, loads the round's counters and starts that round's spawner coroutines. Each spawner loops
 * while its flag stays true, placing a prefab at a partly random spot and then waiting fixed
 * delays, so a later WaveN call ends it by clearing the flag. The spawners count down
 * amountEnemies, amountEnemiesCrawlers and amountEnemiesOrbs. In rounds eight to nineteen,
 * enemiesAlive is set to the sum of those counts when the round starts. Rounds ten, eleven and
 * fifteen also run the SuppliesTwo crate show beside the countdown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public partial class WaveSpawnerBackup : MonoBehaviour
{
    /// <summary>
    /// Places two crawlers per pass, one in each lane at z 957 and height 10, and changes no
    /// counter; a pass lasts 6 + 30 + 0.1 = 36.1 seconds. The flag is read only at the top of the
    /// loop, so once WaveEight clears wave7 the pass in progress still runs to the end. A second
    /// crawler can therefore still appear after the flag is cleared.
    /// </summary>
    public virtual IEnumerator CrawlerSpawnWaveSeven()
    {
        while (wave7 == true)
        {
        	float zAxis = 957f;
        	// Left lane: Random.Range draws x from the span between -247 and -266, while z and y
        	// stay fixed.
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(6);
        
        	float zAxis2 = 957f;
        	// Right lane: x is drawn from -114 to -92, so the two spawns of a pass come from
        	// separate x spans along the same z line.
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(30);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveEight()
    {
        // Countdown runs beside this coroutine and is not waited on; the 25-second yield below is
        // what holds the round back, so every later step happens 25 seconds after the call.
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        // These steps swap the upgrade indicator lights and lower the station for the round. Each
        // name must exist in the scene, because GameObject.Find returns null for a missing one and
        // the member access then throws.
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "8";
        // Raising only wave8 and clearing every other flag stops the earlier spawners, whose while
        // checks read false on their next pass. This must happen before the spawners below start,
        // or their first check would read a false wave8 and they would exit at once.
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = true; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 15;
        amountEnemiesCrawlers = 3;
        // enemiesAlive starts at the round total, 15 lasers + 3 crawlers = 18; the spawners shown
        // here never change it.
        this.enemiesAlive = 18;
        StartCoroutine(MusicRise());
        // Both spawners run side by side on their own timers, and neither waits on the other.
        StartCoroutine(EnemySpawnWaveEight());
		StartCoroutine(CrawlerSpawnWaveEight());
    }
    
    public virtual IEnumerator EnemySpawnWaveEight()
    {
        // Each pass spawns two lasers and lowers amountEnemies by two, one decrement after each
        // spawn's delay; a pass lasts 5 + 20 + 0.1 = 25.1 seconds. The loop writes amountEnemies
        // but never reads it; its only exit is wave8 turning false.
        while (wave8 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Laser, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	// The decrement comes after the wait, so the counter trails the spawn by 5 seconds.
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Laser, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(20);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveEight()
    {
        // A crawler pass takes 6 + 30 + 0.1 = 36.1 seconds and places two crawlers, while
        // amountEnemiesCrawlers drops by one per pass, after the first crawler's 6-second wait.
        while (wave8 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(6);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(30);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveNine()
    {
        // Starts round nine the same way as WaveEight, with two more lasers counted: 17 + 3 = 20
        // enemiesAlive.
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "9";
        // Setting wave9 and clearing wave8 ends both round-eight loops at their next top-of-loop
        // check, while the round-nine loops started below begin at once.
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = true; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 17;
        amountEnemiesCrawlers = 3;
        this.enemiesAlive = 20;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveNine());
		StartCoroutine(CrawlerSpawnWaveNine());
    }
    
    public virtual IEnumerator EnemySpawnWaveNine()
    {
        // Uses the same timing as round eight. With 17 lasers counted, amountEnemies reaches 0 at
        // the first decrement of the ninth pass: 8 × 25.1 + 5 = 205.8 seconds after the start, if
        // wave9 is still set.
        while (wave9 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Laser, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Laser, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(20);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveNine()
    {
        // amountEnemiesCrawlers starts at 3 and reaches 0 at the first decrement of the third
        // pass, 2 × 36.1 + 6 = 78.2 seconds in.
        while (wave9 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(6);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(30);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveTen()
    {
        // SuppliesTwo and Countdown both start without being waited on. The crate show lasts 0.5 +
        // 6 + 2.5 + 15 = 24 seconds, so it ends about a second before the 25-second wait lets the
        // round begin.
        StartCoroutine(SuppliesTwo());
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        // The round number is written as literal text into the TextMesh on waveText; nothing
        // derives it from the flags, so it must be kept in step with the round by hand.
        waveText.GetComponent<TextMesh>().text = "10";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = true; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 20;
        amountEnemiesCrawlers = 3;
        // 20 enemies + 3 crawlers = 23.
        this.enemiesAlive = 23;
        StartCoroutine(MusicRise());
        // The counted round-eight spawners: the ones above loop only while wave8 is set.
        StartCoroutine(new EnemySpawnWaveEightRoutine(this).GetEnumerator());
		StartCoroutine(new CrawlerSpawnWaveEightRoutine(this).GetEnumerator());
    }
    
    /// <summary>
    /// Plays the second supply drop as a timed show. Sound starts at 0.5 s, the crate animation and
    /// sound at 6.5 s, and at 9 s the four top panels open while the crate marker and particle
    /// effect switch on. At 24 s the effect, the crate marker and the upgrade station marker switch
    /// off. It touches no round state, so it can run beside any wave.
    /// </summary>
    public virtual IEnumerator SuppliesTwo()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("Supplies2").audio.Play();
        yield return new WaitForSeconds(6);
        GameObject.Find("SupplyCrate2").animation.Play();
        GameObject.Find("SupplyCrate2").audio.Play();
        yield return new WaitForSeconds(2.5f);
        // Each of the four panels is found and played on its own, so every name must match a scene
        // object exactly, spaces and digits included.
        GameObject.Find("TOP Back Left 2").animation.Play();
        GameObject.Find("TOP Back Right 2").animation.Play();
        GameObject.Find("TOP Front Left 2").animation.Play();
        GameObject.Find("TOP Front Right 2").animation.Play();
        
        GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = true;
        GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = true;
        
        // The effect and marker stay on for 15 seconds. UpgradeStationMarker is hidden at the same
        // moment, even though this method never enabled it.
        yield return new WaitForSeconds(15);
        GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = false;
        GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = false;
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
    }
    
    public virtual IEnumerator WaveEleven()
    {
        // Round eleven repeats the supply show of round ten. It runs in parallel with the
        // countdown, so the crate animates during the countdown.
        StartCoroutine(SuppliesTwo());
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "11";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = true; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 22;
        amountEnemiesCrawlers = 3;
        this.enemiesAlive = 25;
        StartCoroutine(MusicRise());
        // From this round on, the laser spawners place LaserBlue instead of Laser; the counts are
        // 22 + 3 = 25.
        StartCoroutine(EnemySpawnWaveEleven());
		StartCoroutine(CrawlerSpawnWaveEleven());
    }
    
    public virtual IEnumerator EnemySpawnWaveEleven()
    {
        // Keeps the 25.1-second pass, now with LaserBlue. amountEnemies starts at 22 and reaches 0
        // at the second decrement of the eleventh pass: 10 × 25.1 + 25 = 276 seconds in.
        while (wave11 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(20);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveEleven()
    {
        // As in round nine, the three crawler counts reach 0 after 78.2 seconds, while two
        // crawlers keep arriving every 36.1 seconds for as long as wave11 holds.
        while (wave11 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(6);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(30);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveTwelve()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "12";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = true; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        // The crawler count rises to 5 here, making 25 + 5 = 30 enemiesAlive.
        amountEnemies = 25;
        amountEnemiesCrawlers = 5;
        this.enemiesAlive = 30;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveTwelve());
		StartCoroutine(CrawlerSpawnWaveTwelve());
    }
    
    public virtual IEnumerator EnemySpawnWaveTwelve()
    {
        // Timing and prefab match round eleven; only the counter value set by WaveTwelve differs.
        while (wave12 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(20);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveTwelve()
    {
        // amountEnemiesCrawlers starts at 5 and reaches 0 on the fifth pass, 4 × 36.1 + 6 = 150.4
        // seconds in.
        while (wave12 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(6);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(30);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveThirteen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "13";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = true; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        // 30 lasers + 5 crawlers = 35 enemiesAlive; this round's spawners use shorter delays than
        // before.
        amountEnemies = 30;
        amountEnemiesCrawlers = 5;
        this.enemiesAlive = 35;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveThirteen());
		StartCoroutine(CrawlerSpawnWaveThirteen());
    }
    
    public virtual IEnumerator EnemySpawnWaveThirteen()
    {
        // The delays shrink to 4 and 17 seconds, giving a 21.1-second pass, so two lasers arrive
        // every 21.1 seconds instead of every 25.1.
        while (wave13 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(4);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(17);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveThirteen()
    {
        // A crawler pass is now 5 + 20 + 0.1 = 25.1 seconds; the second wait is 20 seconds instead
        // of 30.
        while (wave13 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(20);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveFourteen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "14";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = true; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        // 33 lasers + 7 crawlers = 40 enemiesAlive.
        amountEnemies = 33;
        amountEnemiesCrawlers = 7;
        this.enemiesAlive = 40;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveFourteen());
		StartCoroutine(CrawlerSpawnWaveFourteen());
    }
    
    public virtual IEnumerator EnemySpawnWaveFourteen()
    {
        // A pass lasts 4 + 16 + 0.1 = 20.1 seconds. amountEnemies starts at 33 and reaches 0 at
        // the first decrement of the seventeenth pass: 16 × 20.1 + 4 = 325.6 seconds in.
        while (wave14 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(4);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(16);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveFourteen()
    {
        // A pass lasts 5 + 16 + 0.1 = 21.1 seconds. The count of 7 takes seven passes and reaches
        // 0 at 6 × 21.1 + 5 = 131.6 seconds.
        while (wave14 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(5);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(16);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveFifteen()
    {
        // As in round ten, the supply show and the countdown start together, and the 24-second
        // show finishes just before the 25-second wait ends.
        StartCoroutine(SuppliesTwo());
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "15";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = true; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 35;
        amountEnemiesCrawlers = 5;
        // 40 = 35 lasers + 5 crawlers, matching the counts above; no orb is counted in this round.
        this.enemiesAlive = 40;
        StartCoroutine(MusicRise());
        // Round fifteen has no spawners of its own; it runs round fourteen's counted ones.
        StartCoroutine(new EmptyWaveSequence(this).GetEnumerator());
		StartCoroutine(new CrawlerSpawnWaveFourteenRoutine(this).GetEnumerator());
    }
    
    public virtual IEnumerator WaveSixteen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "16";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = true; wave17 = false; wave18 = false; wave19 = false; wave20 = false;
        amountEnemies = 30;
        amountEnemiesCrawlers = 10;
        // This is the first round here that counts an orb: 30 + 10 + 1 = 41 enemiesAlive.
        amountEnemiesOrbs = 1;
        this.enemiesAlive = 41;
        StartCoroutine(MusicRise());
        // NewEnemy starts first, and the three spawners follow in the same frame; none of them is
        // waited on.
        StartCoroutine(NewEnemy());
        StartCoroutine(EnemySpawnWaveSixteen());
		StartCoroutine(CrawlerSpawnWaveSixteen());
		StartCoroutine(OrbSpawnWaveSixteen());
    }
    
    public virtual IEnumerator EnemySpawnWaveSixteen()
    {
        // A pass lasts 2 + 10 + 0.1 = 12.1 seconds, so lasers arrive about twice as often as with
        // the 25.1-second pass of rounds eight to twelve.
        while (wave16 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveSixteen()
    {
        // A pass lasts 3 + 17 + 0.1 = 20.1 seconds. The count of 10 reaches 0 at 9 × 20.1 + 3 =
        // 183.9 seconds.
        while (wave16 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(3);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(17);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    /// <summary>
    /// Places one DropShip per pass at the fixed point (-381, 35, 252), away from both lanes. A
    /// pass lasts 2 + 100 + 0.1 = 102.1 seconds and lowers amountEnemiesOrbs by one after 2
    /// seconds, so the single counted orb reaches 0 two seconds in.
    /// </summary>
    public virtual IEnumerator OrbSpawnWaveSixteen()
    {
        while (wave16 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(DropShip, new Vector3(-381, 35, 252), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesOrbs--;
        	
        	yield return new WaitForSeconds(100);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveSeventeen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "17";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = true; wave18 = false; wave19 = false; wave20 = false;
        // 25 + 15 + 1 = 41, the same total as round sixteen but with more crawlers and fewer
        // lasers.
        amountEnemies = 25;
        amountEnemiesCrawlers = 15;
        amountEnemiesOrbs = 1;
        this.enemiesAlive = 41;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveSeventeen());
		StartCoroutine(CrawlerSpawnWaveSeventeen());
		StartCoroutine(OrbSpawnWaveSeventeen());
    }
    
    public virtual IEnumerator EnemySpawnWaveSeventeen()
    {
        // Uses the same 12.1-second pass and LaserBlue prefab as round sixteen.
        while (wave17 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveSeventeen()
    {
        // The delays drop to 2 and 10 seconds, matching the laser spawner's 12.1-second pass. The
        // 15 crawler counts reach 0 at 14 × 12.1 + 2 = 171.4 seconds.
        while (wave17 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator OrbSpawnWaveSeventeen()
    {
        // Places one DropShip at the fixed point on each 102.1-second pass while wave17 holds.
        while (wave17 == true)
        {
        	Instantiate(DropShip, new Vector3(-381, 35, 252), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesOrbs--;
        	
        	yield return new WaitForSeconds(100);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveEighteen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "18";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = true; wave19 = false; wave20 = false;
        amountEnemies = 25;
        // 25 lasers + 19 crawlers + 1 orb = 45 enemiesAlive.
        amountEnemiesCrawlers = 19;
        amountEnemiesOrbs = 1;
        this.enemiesAlive = 45;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveEighteen());
		StartCoroutine(CrawlerSpawnWaveEighteen());
		StartCoroutine(OrbSpawnWaveEighteen());
    }
    
    public virtual IEnumerator EnemySpawnWaveEighteen()
    {
        // Keeps the 12.1-second pass. amountEnemies starts at 25 and reaches 0 at the first
        // decrement of the thirteenth pass: 12 × 12.1 + 2 = 147.2 seconds.
        while (wave18 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveEighteen()
    {
        // The 19 crawler counts reach 0 at 18 × 12.1 + 2 = 219.8 seconds.
        while (wave18 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator OrbSpawnWaveEighteen()
    {
        // amountEnemiesOrbs drops from 1 to 0 two seconds in, then keeps falling by one per
        // 102.1-second pass while wave18 holds.
        while (wave18 == true)
        {
        	Instantiate(DropShip, new Vector3(-381, 35, 252), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesOrbs--;
        	
        	yield return new WaitForSeconds(100);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator WaveNineteen()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "19";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = true; wave20 = false;
        amountEnemies = 25;
        // 25 lasers + 21 crawlers + 1 orb = 47 enemiesAlive.
        amountEnemiesCrawlers = 21;
        amountEnemiesOrbs = 1;
        this.enemiesAlive = 47;
        StartCoroutine(MusicRise());
        StartCoroutine(EnemySpawnWaveNineteen());
		StartCoroutine(CrawlerSpawnWaveNineteen());
		StartCoroutine(OrbSpawnWaveNineteen());
    }
    
    public virtual IEnumerator EnemySpawnWaveNineteen()
    {
        // Matches round eighteen's laser loop apart from the flag, so the count of 25 also reaches
        // 0 at 147.2 seconds.
        while (wave19 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(LaserBlue, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemies--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(LaserBlue, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	this.amountEnemies--;
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator CrawlerSpawnWaveNineteen()
    {
        // The 21 crawler counts reach 0 at 20 × 12.1 + 2 = 244 seconds.
        while (wave19 == true)
        {
        	float zAxis = 957f;
        	float xAxis = UnityEngine.Random.Range(-247f, -266f);
        	Instantiate(Crawler, new Vector3(xAxis, 10, zAxis), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesCrawlers--;
        	
        	float zAxis2 = 957f;
        	float xAxis2 = UnityEngine.Random.Range(-114f, -92f);
        	Instantiate(Crawler, new Vector3(xAxis2, 10, zAxis2), Quaternion.identity);
        	yield return new WaitForSeconds(10);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    public virtual IEnumerator OrbSpawnWaveNineteen()
    {
        // Uses the same fixed drop point and 102.1-second pass as the other orb loops, bound here
        // to wave19.
        while (wave19 == true)
        {
        	Instantiate(DropShip, new Vector3(-381, 35, 252), Quaternion.identity);
        	yield return new WaitForSeconds(2);
        	this.amountEnemiesOrbs--;
        	
        	yield return new WaitForSeconds(100);
        	yield return new WaitForSeconds(0.1f);
        }
    }
    
    /// <summary>
    /// Round twenty raises wave20, which ends every round-nineteen loop at its next check. It
    /// starts no spawner and sets neither the counters nor enemiesAlive, so those keep the values
    /// they held when round nineteen ended.
    /// </summary>
    public virtual IEnumerator WaveTwenty()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        this.roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "20";
        wave1 = false; wave2 = false; wave3 = false; wave4 = false; wave5 = false; wave6 = false; wave7 = false; wave8 = false; wave9 = false; wave10 = false; wave11 = false; wave12 = false; wave13 = false; wave14 = false; wave15 = false; wave16 = false; wave17 = false; wave18 = false; wave19 = false; wave20 = true;
        this.roundRunning = true;
        // MusicRise is the last step, and no spawner follows it in this method.
        StartCoroutine(MusicRise());
    }
}
