/*
 * Runs the final-wave and end-of-game sequences, plus the occasional voice lines, as coroutines
 * that advance across frames through timed waits. The boss round waits for Countdown to finish,
 * marks wave 20 as the only active wave, plays the drop pod, and then spawns a single boss. The
 * crawler and orb routines spawn a set number of enemies at random points, with random gaps
 * between them. The mission-complete routine plays a voice line chosen by difficulty, types and
 * erases a banner on InfoText with click sounds, and then starts fadeandload. Every voice routine
 * shares this component's audio source and starts a clip only when that source is idle.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawner : MonoBehaviour {
	
	
	
	/// <summary>
	/// Runs about 14.2 seconds of scaled time before handing off: 3 s, then the voice line, 5 s,
	/// typing at 14 × 0.04 s = 0.56 s, blinking at 10 × 0.3 s = 3 s, erasing at 16 × 0.04 s = 0.64
	/// s, then a final 2 s.
	/// </summary>
	System.Collections.IEnumerator MissionCompleteRoutine () {
		
		yield return new WaitForSeconds( 3 );
		
		// Each difficulty flag is checked independently, so if more than one is set to 1, several
		// blocks are considered in turn; the first one to start a clip makes every later block
		// skip its line, and the routine carries on to the text.
		if(PlayerPrefs.GetInt("Easy")==1 && !audio.isPlaying)
				{
					// The integer form of Random.Range excludes its upper bound, so any index from
					// 0 to Length − 1 can be picked. Each dialogue array needs at least one clip,
					// because an empty array yields index 0 and throws.
					audio.clip = wimpyDialogue[Random.Range(0, wimpyDialogue.Length)];
					
					audio.Play();
				}
		
		if(PlayerPrefs.GetInt("Medium")==1 && !audio.isPlaying)
				{
					audio.clip = recruitDialogue[Random.Range(0, recruitDialogue.Length)];

				audio.Play();
				}
				
		if(PlayerPrefs.GetInt("Hard")==1 && !audio.isPlaying)
				{
					audio.clip = heroicDialogue[Random.Range(0, heroicDialogue.Length)];

				audio.Play();
				}
				
		if(PlayerPrefs.GetInt("Expert")==1 && !audio.isPlaying)
				{
					audio.clip = eliteDialogue[Random.Range(0, eliteDialogue.Length)];

				audio.Play();
				}
		
		
		// This wait runs whether or not a clip started, so the banner never waits for the voice
		// line to end and can play over it.
		yield return new WaitForSeconds( 5 );
		
		// Each step looks up InfoText and TextClick by name again. If either object is absent, the
		// lookup returns null, the routine stops with an exception, and fadeandload is never
		// reached.
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "M";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		GameObject.Find("TextClick").audio.Play();
		// With the full text showing, the cursor bar is added and removed every 0.3 s, five times
		// each.
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE|";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE|";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE|";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE|";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		yield return new WaitForSeconds( 0.3f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE|";
		yield return new WaitForSeconds( 0.3f );
		// Erasing removes one character per 0.04 s step, with a click each time, and ends on an
		// empty string.
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLETE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSIO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "M";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds( 0.04f );
		GameObject.Find("InfoText").GetComponent<TextMesh>().text = "";
		GameObject.Find("TextClick").audio.Play();
		// fadeandload is started as its own coroutine, so this routine finishes at once instead of
		// waiting for it.
		yield return new WaitForSeconds (2);


		StartCoroutine( fadeandload() );
	}
	
	/// <summary>
	/// Spawns amountEnemiesCrawlers enemies one at a time, each from a random prefab at a random
	/// point using that point's rotation. Random.Range(3,6) gives a whole 3, 4 or 5 seconds. That
	/// wait also follows the last spawn, so the routine ends 3 to 5 s after its final enemy. A
	/// count of zero or less spawns nothing.
	/// </summary>
	System.Collections.IEnumerator CrawlerNineteenRoutine () {
		
		for (var i = 0; i < amountEnemiesCrawlers; i++) {
			var enemyCrawlerToSpawn = crawlerPrefabs[Random.Range (0, crawlerPrefabs.Length)];
			
			var spawnPointCrawler = crawlerPoints[Random.Range (0, crawlerPoints.Length)];
			
			Instantiate(enemyCrawlerToSpawn, spawnPointCrawler.position, spawnPointCrawler.rotation);
			
			yield return new WaitForSeconds(Random.Range(3,6));
		}
	}
	
	/// <summary>
	/// Follows the crawler pattern with orbs, but Random.Range(7,10) gives a 7, 8 or 9 second gap.
	/// For example, three orbs take between 21 and 27 s, including the trailing wait.
	/// </summary>
	System.Collections.IEnumerator OrbNineteenRoutine () {
		
		for (var i = 0; i < amountEnemiesOrbs; i++) {
			var enemyOrbsToSpawn = orbPrefabs[Random.Range (0, orbPrefabs.Length)];
			
			var spawnPointOrb = orbPoints[Random.Range (0, orbPoints.Length)];
			
			Instantiate(enemyOrbsToSpawn, spawnPointOrb.position, spawnPointOrb.rotation);
			
			yield return new WaitForSeconds(Random.Range(7,10));
		}
	}
	
	System.Collections.IEnumerator BossRoundGenerator () {
		
		// Yielding on the started coroutine suspends this routine until Countdown finishes.
		// Starting it by name also lets StopCoroutine stop it by name. The round is marked as
		// running only after that point.
		yield return StartCoroutine("Countdown");
				
				roundRunning = true;
				
				GameObject.Find("UpgradeUn-Available").light.enabled = true;
				GameObject.Find("UpgradeAvailable").light.enabled = false;
				
				GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				
				GameObject.Find("BonusText").GetComponent<TextMesh>().text = "FINAL WAVE";
				GameObject.Find("BonusText").animation.Play();
				
                // Every other wave flag is cleared here, so wave20 is the only one left true.
                waveText.GetComponent<TextMesh>().text = "20";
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
                
				// The live count is set to 1 before the boss exists and stays set through the 4.5
				// s pod delay. This assignment is also why the spawn loop below runs exactly once.
				amountEnemiesBoss = 1;
				enemiesAlive = 1;
				
				StartCoroutine(MusicRise());
				
				bossOneDropPod.animation.Play();
				bossOneDropPod.audio.Play();
				GameObject.Find("Drop pod.feets").animation.Play();
				bossOneDropPodDoor.animation.Play();
				
				// The boss and the pod dust appear only after this delay, which follows the pod
				// and door animations started above.
				yield return new WaitForSeconds(4.5f);
				
				GameObject.Find("PodDust3").particleEmitter.emit = true;
		
		for (var i = 0; i < amountEnemiesBoss; i++) {
			var BossEnemyToSpawn = BossEnemyPrefabs[Random.Range (0, BossEnemyPrefabs.Length)];
			
			var spawnPointBoss = bossSpawnPoint[Random.Range (0, bossSpawnPoint.Length)];
			
			Instantiate(BossEnemyToSpawn, spawnPointBoss.position, spawnPointBoss.rotation);
			
			// Random.Range(1,1) has equal bounds and returns 1, so this is a fixed one-second wait
			// after the single spawn.
			yield return new WaitForSeconds(Random.Range(1,1));
		}
	}
	
	/// <summary>
	/// Waits 1 s, then plays one random wave clip only if the shared audio source is idle. If the
	/// source is busy, the line is dropped rather than queued or retried.
	/// </summary>
	System.Collections.IEnumerator WaveCompleteDialogueRoutine () {
        yield return new WaitForSeconds(1);
    	if (audio.isPlaying){
        }
        else {
            audio.clip = waveDialogue[Random.Range(0, waveDialogue.Length)];
            audio.Play();
            
        }
    }
    
    /// <summary>
    /// Uses the same idle check as the wave-complete routine but draws from randomDialogue, which
    /// must hold at least one clip for the pick to succeed.
    /// </summary>
    System.Collections.IEnumerator RandomDialogueGenerator () {
        yield return new WaitForSeconds(1);
    	if (audio.isPlaying){
        }
        else {
            audio.clip = randomDialogue[Random.Range(0, randomDialogue.Length)];
            audio.Play();
            
        }
    }
}
