/*
 * Runs the mission's timed sequences as coroutines. A startup sequence caches scene objects on the
 * spawner and starts wave one. Wave routines set up each wave and spawn enemies at random points.
 * A sweep kills the enemies and orbs that remain, and the end sequence types, blinks and erases a
 * completion message before fading to the Credits scene. Each routine class is a Boo.Lang
 * generator holding the spawner; its enumerator's MoveNext switches on _state, runs one step and
 * hands Unity a WaitForSeconds. State is shared through spawner fields such as waveText, the wave
 * flags, amountEnemies, enemiesAlive and roundRunning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class WaveSpawnerBackup : MonoBehaviour
{
	/// <summary>
	/// Coroutine that plays the completion sound, then types, blinks and erases the text on
	/// InfoText before starting fadeandload. Every step looks its objects up by name again, so the
	/// named objects must exist for the whole run.
	/// </summary>
	public IEnumerator MissionCompleteText()
	{
		yield return new WaitForSeconds(4);
		GameObject.Find("MissionComplete").audio.Play();
		yield return new WaitForSeconds(5);
		string message = "MISSION COMPLETE";
		// With 16 characters and length 6 skipped, the text appears over 15 frames: 14 waits of
		// 0.04 s, then a 0.3 s hold on the full text.
		for (int length = 1; length <= message.Length; length++)
		{
			// The typed-in text skips the six-letter frame.
			if (length == 6)
			{
				continue;
			}
			GameObject.Find("InfoText").GetComponent<TextMesh>().text = message.Substring(0, length);
			GameObject.Find("TextClick").audio.Play();
			yield return new WaitForSeconds(length < message.Length ? 0.04f : 0.3f);
		}
		// The bar is shown for 0.3 s on each of the five blinks. The gap after the bar is removed
		// is left out on the last blink, so this stage takes 2.7 s and erasing starts at once.
		for (int blink = 0; blink < 5; blink++)
		{
			GameObject.Find("InfoText").GetComponent<TextMesh>().text = message + "|";
			yield return new WaitForSeconds(0.3f);
			GameObject.Find("InfoText").GetComponent<TextMesh>().text = message;
			if (blink < 4)
			{
				yield return new WaitForSeconds(0.3f);
			}
		}
		// Counting down from the full length means the first of the 17 steps rewrites the whole
		// text and still clicks. The step at length 0 clears the text and holds for 2 s before the
		// fade.
		for (int length = message.Length; length >= 0; length--)
		{
			GameObject.Find("InfoText").GetComponent<TextMesh>().text = message.Substring(0, length);
			GameObject.Find("TextClick").audio.Play();
			yield return new WaitForSeconds(length > 0 ? 0.04f : 2f);
		}
		// The fade runs as its own coroutine on this object, and this one ends here.
		StartCoroutine_Auto(fadeandload());
	}
	
	/// <summary>
	/// Fades out and waits 3.5 s, then stores mission 1 as completed in PlayerPrefs before loading
	/// Credits, so the flag is written before the scene changes.
	/// </summary>
	public IEnumerator fadeandload()
	{
		// SendMessageUpwards tries the handler on Fade and its parents; DontRequireReceiver keeps
		// a missing handler from raising an error.
		GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds(3.5f);
		PlayerPrefs.SetInt("Mission1Completed", 1);
		Application.LoadLevel("Credits");
	}
	
	/// <summary>
	/// Generator for the level start. It caches scene objects, resets the HUD, plays landing
	/// effects and then hands over to WaveOne. Each GetEnumerator call builds a new enumerator, so
	/// each run starts from the first step.
	/// </summary>
	[Serializable]
	internal sealed class StartupSequence : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerBackup Spawner;
		
		public StartupSequence(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.StartupSequence.StartupSequenceEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed class StartupSequenceEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			internal WaveSpawnerBackup Spawner;
			
			public StartupSequenceEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
			
			/// <summary>
			/// One step per call: the starting state caches objects and waits 3.8 s, state 2 shows
			/// the landing effects and waits 2.2 s, state 3 starts wave one and finishes, and state
			/// 1 keeps returning false.
			/// </summary>
			public override bool MoveNext()
			{
				switch (this._state)
				{
				case 2:
					GameObject.Find("DropCrackEffect").renderer.enabled = true;
					GameObject.Find("LandEffect").particleEmitter.emit = true;
					GameObject.Find("LandEffectInner").particleEmitter.emit = true;
					return Yield(3, new WaitForSeconds(2.2f));
				case 3:
					// WaveOne runs as its own coroutine on the spawner, so it continues after this
					// enumerator moves to state 1 and stops.
					this.Spawner.StartCoroutine_Auto(this.Spawner.WaveOne());
					YieldDefault(1);
					return false;
				case 1:
					return false;
				default:
					// Any state other than 1, 2 or 3 lands here, including the first call. The
					// wave routines later write the wave number into the waveText cached here.
					this.Spawner.music = GameObject.Find("Music");
					PlayerPrefs.SetInt("WaveNumber", 1);
					this.Spawner.waveText = GameObject.Find("WaveText");
					this.Spawner.countDownText = GameObject.Find("CountDownText");
					this.Spawner.beepSound = GameObject.Find("BeepSound");
					GameObject.Find("BulletsText").GetComponent<TextMesh>().text = "0";
					GameObject.Find("MagazineText").GetComponent<TextMesh>().text = "0";
					return Yield(2, new WaitForSeconds(3.8f));
				}
			}
		}
	}
	
	/// <summary>
	/// Generator that waits half a second after it starts, then sends Kill to each Enemy-tagged
	/// object and KillOrb to each Enemyorb-tagged object found at the start.
	/// </summary>
	[Serializable]
	internal sealed class KillRemainingEnemies : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerBackup Spawner;
		
		public KillRemainingEnemies(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.KillRemainingEnemies.KillRemainingEnemiesEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed class KillRemainingEnemiesEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Snapshot taken on the first step; objects tagged later are not reached.
			/// </summary>
			internal GameObject[] Enemies;
			
			internal GameObject[] EnemyOrbs;
			
			/// <summary>
			/// The loop indices are fields, but both loops finish within a single MoveNext call.
			/// </summary>
			internal int EnemyIndex;
			
			internal int OrbIndex;
			
			internal WaveSpawnerBackup Spawner;
			
			public KillRemainingEnemiesEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				case 2:
					for (this.EnemyIndex = 0; this.EnemyIndex < this.Enemies.Length; this.EnemyIndex++)
					{
						// enemiesAlive is checked again for each entry, and SendMessage runs the
						// handler at once. If enemiesAlive drops below zero during the loop, the
						// remaining entries get no message.
						if (this.Spawner.enemiesAlive >= 0 && this.Enemies[this.EnemyIndex] != null)
						{
							// A message sent to a destroyed object would fail, so these loops skip
							// entries destroyed during the wait.
							this.Enemies[this.EnemyIndex].SendMessage("Kill", 1);
						}
					}
					for (this.OrbIndex = 0; this.OrbIndex < this.EnemyOrbs.Length; this.OrbIndex++)
					{
						if (this.Spawner.enemiesAlive >= 0 && this.EnemyOrbs[this.OrbIndex] != null)
						{
							this.EnemyOrbs[this.OrbIndex].SendMessage("KillOrb", 1);
						}
					}
					YieldDefault(1);
					return false;
				case 1:
					return false;
				default:
					this.Enemies = null;
					this.Enemies = GameObject.FindGameObjectsWithTag("Enemy");
					this.EnemyOrbs = null;
					this.EnemyOrbs = GameObject.FindGameObjectsWithTag("Enemyorb");
					// The snapshot is taken before the 0.5 s wait, so entries may already be
					// destroyed when state 2 reads them.
					return Yield(2, new WaitForSeconds(0.5f));
				}
			}
		}
	}
	
	/// <summary>
	/// Generator for wave one. After a 25 s lead-in under Countdown, it switches the scene into the
	/// running-wave look, sets the counts to 2 and spawns that many enemies 2 to 4 s apart.
	/// </summary>
	[Serializable]
	internal sealed class WaveOneRoutine : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerBackup Spawner;
		
		public WaveOneRoutine(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveOneRoutine.WaveOneRoutineEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed class WaveOneRoutineEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// SpawnCount, ChosenPrefab and SpawnPoint are fields because they must survive across
			/// the waits between MoveNext calls.
			/// </summary>
			internal int SpawnCount;
			
			internal GameObject ChosenPrefab;
			
			internal Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public WaveOneRoutineEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
			
			/// <summary>
			/// The starting state launches Countdown and waits 25 s. State 2 sets up the wave and
			/// state 3 spawns one enemy; both break to the shared check below, which either waits
			/// and returns to state 3 or finishes in state 1.
			/// </summary>
			public override bool MoveNext()
			{
				switch (this._state)
				{
				case 2:
					GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
					this.Spawner.roundRunning = true;
					GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
					GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
					GameObject.Find("WaveBeginning").animation.Play();
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					this.Spawner.waveText.GetComponent<TextMesh>().text = "1";
					// Sets wave1 and clears wave2 through wave20, so wave1 is the only flag left
					// set.
					this.Spawner.wave1 = true;
					this.Spawner.wave2 = false;
					this.Spawner.wave3 = false;
					this.Spawner.wave4 = false;
					this.Spawner.wave5 = false;
					this.Spawner.wave6 = false;
					this.Spawner.wave7 = false;
					this.Spawner.wave8 = false;
					this.Spawner.wave9 = false;
					this.Spawner.wave10 = false;
					this.Spawner.wave11 = false;
					this.Spawner.wave12 = false;
					this.Spawner.wave13 = false;
					this.Spawner.wave14 = false;
					this.Spawner.wave15 = false;
					this.Spawner.wave16 = false;
					this.Spawner.wave17 = false;
					this.Spawner.wave18 = false;
					this.Spawner.wave19 = false;
					this.Spawner.wave20 = false;
					// enemiesAlive is set to the full planned count before any enemy is spawned,
					// not raised as each one appears.
					this.Spawner.amountEnemies = 2;
					this.Spawner.enemiesAlive = 2;
					this.Spawner.StartCoroutine_Auto(this.Spawner.MusicRise());
					this.Spawner.StartCoroutine_Auto(this.Spawner.NewEnemy());
					this.SpawnCount = 0;
					break;
				case 3:
					// Random.Range with int arguments excludes the upper bound, so every index is
					// valid. enemyPrefabs and spawnPoints must not be empty, since Range(0, 0)
					// returns 0 and indexing an empty array throws.
					this.ChosenPrefab = this.Spawner.enemyPrefabs[UnityEngine.Random.Range(0, this.Spawner.enemyPrefabs.Length)];
					this.SpawnPoint = this.Spawner.spawnPoints[UnityEngine.Random.Range(0, this.Spawner.spawnPoints.Length)];
					Object.Instantiate(this.ChosenPrefab, this.SpawnPoint.position, this.SpawnPoint.rotation);
					this.SpawnCount++;
					break;
				case 1:
					return false;
				default:
					this.Spawner.StartCoroutine_Auto(this.Spawner.Countdown());
					return Yield(2, new WaitForSeconds(25f));
				}
				// amountEnemies is read on every pass. Traced for 2: setup leaves SpawnCount at 0,
				// so the routine waits and spawns (1), waits and spawns (2), then 2 < 2 fails and
				// it ends in state 1.
				if (this.SpawnCount < this.Spawner.amountEnemies)
				{
					// The int overload gives a wait of 2, 3 or 4 s, and the first enemy also waits
					// one such gap after setup.
					return Yield(3, new WaitForSeconds(UnityEngine.Random.Range(2, 5)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Same flow as wave one, but with 5 enemies and CountdownUpgrade during the 25 s lead-in. It
	/// skips the marker, beam, WaveBeginning and NewEnemy steps.
	/// </summary>
	[Serializable]
	internal sealed class WaveTwoRoutine : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerBackup Spawner;
		
		public WaveTwoRoutine(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveTwoRoutine.WaveTwoRoutineEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed class WaveTwoRoutineEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			internal int SpawnCount;
			
			internal GameObject ChosenPrefab;
			
			internal Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public WaveTwoRoutineEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				case 2:
					this.Spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					this.Spawner.waveText.GetComponent<TextMesh>().text = "2";
					this.Spawner.wave1 = false;
					this.Spawner.wave2 = true;
					this.Spawner.wave3 = false;
					this.Spawner.wave4 = false;
					this.Spawner.wave5 = false;
					this.Spawner.wave6 = false;
					this.Spawner.wave7 = false;
					this.Spawner.wave8 = false;
					this.Spawner.wave9 = false;
					this.Spawner.wave10 = false;
					this.Spawner.wave11 = false;
					this.Spawner.wave12 = false;
					this.Spawner.wave13 = false;
					this.Spawner.wave14 = false;
					this.Spawner.wave15 = false;
					this.Spawner.wave16 = false;
					this.Spawner.wave17 = false;
					this.Spawner.wave18 = false;
					this.Spawner.wave19 = false;
					this.Spawner.wave20 = false;
					this.Spawner.amountEnemies = 5;
					this.Spawner.enemiesAlive = 5;
					this.Spawner.StartCoroutine_Auto(this.Spawner.MusicRise());
					this.SpawnCount = 0;
					break;
				case 3:
					this.ChosenPrefab = this.Spawner.enemyPrefabs[UnityEngine.Random.Range(0, this.Spawner.enemyPrefabs.Length)];
					this.SpawnPoint = this.Spawner.spawnPoints[UnityEngine.Random.Range(0, this.Spawner.spawnPoints.Length)];
					Object.Instantiate(this.ChosenPrefab, this.SpawnPoint.position, this.SpawnPoint.rotation);
					this.SpawnCount++;
					break;
				case 1:
					return false;
				default:
					this.Spawner.StartCoroutine_Auto(this.Spawner.CountdownUpgrade());
					return Yield(2, new WaitForSeconds(25f));
				}
				if (this.SpawnCount < this.Spawner.amountEnemies)
				{
					// Range(2, 3) on ints always returns 2, so the five spawns land every 2 s, the
					// last one 10 s after setup.
					return Yield(3, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Same flow as wave two, but with 8 enemies and Countdown as the lead-in coroutine.
	/// </summary>
	[Serializable]
	internal sealed class WaveThreeRoutine : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		internal WaveSpawnerBackup Spawner;
		
		public WaveThreeRoutine(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveThreeRoutine.WaveThreeRoutineEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed class WaveThreeRoutineEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			internal int SpawnCount;
			
			internal GameObject ChosenPrefab;
			
			internal Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public WaveThreeRoutineEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				case 2:
					this.Spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					this.Spawner.waveText.GetComponent<TextMesh>().text = "3";
					this.Spawner.wave1 = false;
					this.Spawner.wave2 = false;
					this.Spawner.wave3 = true;
					this.Spawner.wave4 = false;
					this.Spawner.wave5 = false;
					this.Spawner.wave6 = false;
					this.Spawner.wave7 = false;
					this.Spawner.wave8 = false;
					this.Spawner.wave9 = false;
					this.Spawner.wave10 = false;
					this.Spawner.wave11 = false;
					this.Spawner.wave12 = false;
					this.Spawner.wave13 = false;
					this.Spawner.wave14 = false;
					this.Spawner.wave15 = false;
					this.Spawner.wave16 = false;
					this.Spawner.wave17 = false;
					this.Spawner.wave18 = false;
					this.Spawner.wave19 = false;
					this.Spawner.wave20 = false;
					this.Spawner.amountEnemies = 8;
					this.Spawner.enemiesAlive = 8;
					this.Spawner.StartCoroutine_Auto(this.Spawner.MusicRise());
					this.SpawnCount = 0;
					break;
				case 3:
					this.ChosenPrefab = this.Spawner.enemyPrefabs[UnityEngine.Random.Range(0, this.Spawner.enemyPrefabs.Length)];
					this.SpawnPoint = this.Spawner.spawnPoints[UnityEngine.Random.Range(0, this.Spawner.spawnPoints.Length)];
					Object.Instantiate(this.ChosenPrefab, this.SpawnPoint.position, this.SpawnPoint.rotation);
					this.SpawnCount++;
					break;
				case 1:
					return false;
				default:
					this.Spawner.StartCoroutine_Auto(this.Spawner.Countdown());
					return Yield(2, new WaitForSeconds(25f));
				}
				if (this.SpawnCount < this.Spawner.amountEnemies)
				{
					// As in wave two, the gap is always 2 s, so the eighth enemy appears 16 s
					// after setup.
					return Yield(3, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	
	[Serializable]
	internal sealed partial class WaveFourRoutine : GenericGenerator<UnityEngine.WaitForSeconds>
	{
		/// <summary>
		/// Holds the spawner for the enumerator, as the other wave routines do.
		/// </summary>
		internal WaveSpawnerBackup Spawner;
		
		public WaveFourRoutine(WaveSpawnerBackup spawner)
		{
			this.Spawner = spawner;
		}
		
		public override IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveFourRoutine.WaveFourRoutineEnumerator(this.Spawner);
		}
		
		[Serializable]
		internal sealed partial class WaveFourRoutineEnumerator : GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// The same per-run fields as the other wave enumerators, kept between waits.
			/// </summary>
			internal int SpawnCount;
			
			internal GameObject ChosenPrefab;
			
			internal Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public WaveFourRoutineEnumerator(WaveSpawnerBackup spawner)
			{
				this.Spawner = spawner;
			}
		}
	}
}
