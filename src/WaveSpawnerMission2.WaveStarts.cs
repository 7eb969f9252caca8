/*
 * Runs the pre-wave countdown and the start of waves 1 and 2 as Unity coroutines, so each must be
 * launched with StartCoroutine. Each one counts down from 25 to 1 on countDownText, one number per
 * second, then switches the scene to combat. In that switch it hides the upgrade marker and beam,
 * plays the wave banner, swaps the upgrade lights and shows the station decoy. It then marks the
 * current wave in the wave flags, sets the enemy counts and spawns enemies one at a time with
 * random delays. Both methods share the same fields, so the last to run sets the wave flags and
 * counts.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour
{
		
		// Wave 1 starts after its countdown. //
		IEnumerator  WaveStart  ()
		{
			// Each countdown step sets the number, replays the text's default animation so every
			// digit gets its own effect, and waits one real second; 25 steps make the countdown
			// last 25 seconds.
			countDownText.GetComponent<TextMesh>().text = "25";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "24";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "23";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "22";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "21";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "20";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "19";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "18";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "17";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "16";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "15";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "14";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "13";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "12";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "11";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "10";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "9";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "8";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "7";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "6";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "5";
			countDownText.animation.Play();
			// From 5 down to 1 a beep also plays, so the last five seconds are audible as well as
			// visible.
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "4";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "3";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "2";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "1";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			// Cleared only after "1" has shown for its full second, so the spawn setup below
			// starts 25 seconds after the coroutine began.
			countDownText.GetComponent<TextMesh>().text = "";
			
			//gameObject button hide//
			GameObject.Find ("UpgradeStationMarker").guiTexture.enabled = false;
			// GameObject.Find only finds active objects by exact name; if any of these lookups
			// returns null, the property access throws and the coroutine stops, leaving later wave
			// setup undone.
			GameObject.Find ("UpgradeBeam").renderer.enabled = false;
			// Wave Info - Changed //
			GameObject.Find ("WaveBeginning").animation.Play();
			
			// UpGrade Station - Changed //
			GameObject.Find ("UpgradeUn-Available").light.enabled = true;
			// The two lights are set to opposite states, so only the "unavailable" light is on
			// while the wave runs.
			GameObject.Find ("UpgradeAvailable").light.enabled = false;
			// Plays a named clip, so the Animation component on "Upgrade Station" must hold a clip
			// with exactly this name.
			GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
			GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
			
			// Updates the on-screen wave number shown during play.
			waveText.GetComponent<TextMesh>().text = "1";
			// Exactly one wave flag is set true and the other fourteen false, so code reading
			// these flags sees only the current wave as active.
			wave1 = true;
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
			// enemiesAlive is set to the full wave size before any enemy exists, so it counts
			// enemies still waiting to spawn as well.
			amountEnemies = 2;
			enemiesAlive = 2;
			// MusicRise runs as its own coroutine alongside this one; nothing here waits for it to
			// finish.
			StartCoroutine (MusicRise());
			// Only the first wave starts NewEnemy here; WaveStart2 does not.
			StartCoroutine(NewEnemy());
			// amountEnemies is reread on every pass, so changing it while the wave is spawning
			// changes how many enemies this loop creates.
			for (int x=0; x < amountEnemies; x++)
			{
			// The integer overload of Random.Range excludes the maximum, so each delay is 2, 3 or
			// 4 seconds. The two enemies therefore appear between 4 and 8 seconds after the
			// countdown ends.
			yield return new WaitForSeconds (Random.Range(2,5));
			// Random.Range(0, Length) gives an index from 0 to Length - 1, so the prefab and spawn
			// point choices are independent and uniform. Both arrays must be non-empty, or the
			// index is out of range.
			GameObject enemyToSpawn = enemyPrefabs[Random.Range (0, enemyPrefabs.Length)];
			Transform spawnPointToSpawnAt = spawnPoints[Random.Range (0, spawnPoints.Length)];
			// Each enemy takes the chosen spawn point's position and rotation.
			Instantiate (enemyToSpawn, spawnPointToSpawnAt.position, spawnPointToSpawnAt.rotation);
			}
		}

		
		// Wave 2 starts after its countdown. //
		IEnumerator WaveStart2 ()
		{
			countDownText.GetComponent<TextMesh>().text = "25";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "24";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "23";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "22";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "21";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "20";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "19";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "18";
			countDownText.animation.Play();
			// Shown at "18" and hidden at "8", so this text stays up for ten seconds of the wave 2
			// countdown.
			GameObject.Find ("UpgradeScreenText").guiText.enabled=true;
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "17";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "16";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "15";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "14";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "13";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "12";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "11";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "10";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "9";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "8";
			countDownText.animation.Play();
			GameObject.Find ("UpgradeScreenText").guiText.enabled=false;
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "7";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "6";
			countDownText.animation.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "5";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "4";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "3";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "2";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			countDownText.GetComponent<TextMesh>().text = "1";
			countDownText.animation.Play();
			beepSound.audio.Play();
			yield return new WaitForSeconds (1);
			// As in wave 1, combat setup begins 25 seconds after the coroutine starts.
			countDownText.GetComponent<TextMesh>().text = "";
			
			//gameObject button hide//
			GameObject.Find ("UpgradeStationMarker").guiTexture.enabled = false;
			GameObject.Find ("UpgradeBeam").renderer.enabled = false;

			// Wave Info - Changed //
			GameObject.Find ("WaveBeginning").animation.Play();
			
			// UpGrade Station - Changed //
			GameObject.Find ("UpgradeUn-Available").light.enabled = true;
			GameObject.Find ("UpgradeAvailable").light.enabled = false;
			GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
			GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
			
			// Wave 2 repeats wave 1's scene changes and differs in the wave number, the flag set,
			// the enemy count and the spawn delay.
			waveText.GetComponent<TextMesh>().text = "2";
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
			// Five enemies, again all counted as alive before the first one spawns.
			amountEnemies = 5;
			enemiesAlive = 5;
			StartCoroutine (MusicRise());
			for (int x=0; x < amountEnemies; x++)
			{
			// With the exclusive maximum, Random.Range(2,3) always returns 2, so the five enemies
			// spawn every 2 seconds, the last one 10 seconds after the countdown.
			yield return new WaitForSeconds (Random.Range(2,3));
			GameObject enemyToSpawn = enemyPrefabs[Random.Range (0, enemyPrefabs.Length)];
			Transform spawnPointToSpawnAt = spawnPoints[Random.Range (0, spawnPoints.Length)];
			Instantiate (enemyToSpawn, spawnPointToSpawnAt.position, spawnPointToSpawnAt.rotation);
			}
		}
}
