/*
 * Runs waves eight and nine of the mission as Unity coroutines, each written as an explicit
 * enumerator whose `_state` field selects the step to run on each MoveNext. Each outer generator
 * keeps the owning `WaveSpawnerMission2` and hands a new enumerator to every GetEnumerator call,
 * so each run starts from its own state. The countdown enumerators show a 25-second timer on
 * `countDownText`, beeping in the last five seconds. They then reset the upgrade-station scene
 * objects, mark the new wave and set the enemy counts on the spawner before starting music and
 * spawning coroutines. The spawning enumerators instantiate random prefabs at random points,
 * pausing between spawns until their count reaches the spawner's configured amount.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityScript.Lang;

public partial class WaveSpawnerMission2 : MonoBehaviour
{
	internal sealed partial class PlaceholderGenerator : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class PlaceholderGeneratorEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Spawner component whose text, sound and wave fields this countdown reads, and into
			/// which it writes the next wave's settings.
			/// </summary>
			internal WaveSpawnerMission2 Spawner;

			/// <summary>
			/// Any state other than 1, 26 or 2–25 (the starting state) shows 25 and moves to state
			/// 2; states 2–25 count down; state 26 starts the wave; state 1 is finished.
			/// </summary>
			public override bool MoveNext()
			{
				int state = _state;
				// State 1 is terminal, so a finished countdown stays finished on further calls.
				if (state == 1)
				{
					return false;
				}
				// Reached one second after state 25 showed "1", so the wave starts about 25
				// seconds after the first tick.
				if (state == 26)
				{
					((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
					// GameObject.Find returns null for a missing name, so each of these scene
					// objects must exist or the member access throws.
					GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
					GameObject.Find("UpgradeBeam").renderer.enabled = false;
					GameObject.Find("WaveBeginning").animation.Play();
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "8";
					// Exactly one of the fifteen wave flags is left true, marking wave eight as
					// current.
					Spawner.wave1 = false;
					Spawner.wave2 = false;
					Spawner.wave3 = false;
					Spawner.wave4 = false;
					Spawner.wave5 = false;
					Spawner.wave6 = false;
					Spawner.wave7 = false;
					Spawner.wave8 = true;
					Spawner.wave9 = false;
					Spawner.wave10 = false;
					Spawner.wave11 = false;
					Spawner.wave12 = false;
					Spawner.wave13 = false;
					Spawner.wave14 = false;
					Spawner.wave15 = false;
					// enemiesAlive is the sum of both counts, 15 + 3 = 18, so it must change
					// whenever either count changes.
					Spawner.amountEnemies = 15;
					Spawner.amountEnemiesCrawlers = 3;
					Spawner.enemiesAlive = 18;
					// Counts are assigned before these coroutines start; the spawn enumerators in
					// this file compare against amountEnemies and amountEnemiesCrawlers on every
					// step rather than copying them.
					Spawner.StartCoroutine_Auto(Spawner.MusicRise());
					Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveEight());
					Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveEight());
					// Moving to state 1 makes every later MoveNext return false at once.
					YieldDefault(1);
					return false;
				}
				// Trace: the starting state gives 25 and next state 2; state 2 gives 24 and next
				// 3; state 25 gives 1 and next 26.
				bool counting = state >= 2 && state <= 25;
				int secondsLeft = counting ? 26 - state : 25;
				((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = secondsLeft.ToString();
				Spawner.countDownText.animation.Play();
				// True for states 21–25, so the beep sounds on the displays 5, 4, 3, 2 and 1.
				if (secondsLeft <= 5)
				{
					Spawner.beepSound.audio.Play();
				}
				// Each tick waits one real second before the next state runs.
				return Yield(counting ? state + 1 : 2, new WaitForSeconds(1f));
			}
		}
	}
	/// <summary>
	/// Coroutine for wave eight's regular enemies; it only stores the spawner and creates
	/// enumerators.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveEightRoutine : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		internal WaveSpawnerMission2 Spawner;
		public EnemySpawnWaveEightRoutine(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new EnemySpawnWaveEightRoutine.WaveEightEnemySpawnerEnumerator(Spawner);
		}
		[Serializable]
		internal sealed class WaveEightEnemySpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Number of enemies spawned so far in this run; reset to zero on the first step.
			/// </summary>
			internal int EnemyIndex;
			internal GameObject EnemyPrefab;
			internal Transform SpawnPoint;
			internal WaveSpawnerMission2 Spawner;
			public WaveEightEnemySpawnerEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
			/// <summary>
			/// The first step only yields a wait, so the first enemy appears after one pause; each
			/// later step spawns one enemy and then checks the count.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// Random.Range with integers excludes its upper bound, so the index runs
						// from 0 to length − 1; an empty array makes the index throw.
						EnemyPrefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.enemyPrefabs))];
						SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.spawnPoints))];
						UnityEngine.Object.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
						EnemyIndex++;
						break;
					// The starting state resets the counter so the loop below runs from zero.
					default:
						EnemyIndex = 0;
						break;
				}
				// With amountEnemies = 15 this yields fifteen times and spawns fifteen enemies; a
				// count of zero or less ends the routine without spawning.
				if (EnemyIndex < Spawner.amountEnemies)
				{
					// The integer Range(2, 3) returns 2, so every pause is two seconds and enemies
					// appear at 2, 4, …, 30 seconds.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
				}
				// Finishes in state 1, so later calls return false.
				YieldDefault(1);
				return false;
			}
		}
	}
	/// <summary>
	/// Coroutine for wave eight's crawlers; same shape as the enemy routine but with its own prefab
	/// and point arrays.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnWaveEightRoutine : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		internal WaveSpawnerMission2 Spawner;
		public CrawlerSpawnWaveEightRoutine(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnWaveEightRoutine.WaveEightCrawlerSpawnerEnumerator(Spawner);
		}
		[Serializable]
		internal sealed class WaveEightCrawlerSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Crawlers spawned so far in this run.
			/// </summary>
			internal int CrawlerIndex;
			internal GameObject CrawlerPrefab;
			internal Transform CrawlerPoint;
			internal WaveSpawnerMission2 Spawner;
			public WaveEightCrawlerSpawnerEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// Picks any crawler prefab and any crawler point independently; both
						// arrays must be non-empty.
						CrawlerPrefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.crawlerPrefabs))];
						CrawlerPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.crawlerPoints))];
						UnityEngine.Object.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
						CrawlerIndex++;
						break;
					default:
						CrawlerIndex = 0;
						break;
				}
				// With amountEnemiesCrawlers = 3, crawlers appear three times before the routine
				// ends.
				if (CrawlerIndex < Spawner.amountEnemiesCrawlers)
				{
					// The integer Range(3, 4) returns 3, so crawlers appear at 3, 6 and 9 seconds.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	/// <summary>
	/// Countdown for wave nine; it steps through the same states as the wave-eight countdown and
	/// differs only in the label, flags and counts it sets.
	/// </summary>
	[Serializable]
	internal sealed class WaveNineCountdown : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		internal WaveSpawnerMission2 Spawner;
		public WaveNineCountdown(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveNineCountdown.WaveNineCountdownEnumerator(Spawner);
		}
		[Serializable]
		internal sealed class WaveNineCountdownEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal WaveSpawnerMission2 Spawner;
			public WaveNineCountdownEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
			public override bool MoveNext()
			{
				// State 1 finished, 26 starts the wave, 2–25 count down, and any other state shows
				// 25 first.
				int state = _state;
				if (state == 1)
				{
					return false;
				}
				// Runs after the tick that showed "1".
				if (state == 26)
				{
					((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
					GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
					GameObject.Find("UpgradeBeam").renderer.enabled = false;
					GameObject.Find("WaveBeginning").animation.Play();
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "9";
					Spawner.wave1 = false;
					Spawner.wave2 = false;
					Spawner.wave3 = false;
					Spawner.wave4 = false;
					Spawner.wave5 = false;
					Spawner.wave6 = false;
					Spawner.wave7 = false;
					Spawner.wave8 = false;
					// Only wave9 is left true among the fifteen flags.
					Spawner.wave9 = true;
					Spawner.wave10 = false;
					Spawner.wave11 = false;
					Spawner.wave12 = false;
					Spawner.wave13 = false;
					Spawner.wave14 = false;
					Spawner.wave15 = false;
					// 17 enemies plus 3 crawlers gives enemiesAlive = 20.
					Spawner.amountEnemies = 17;
					Spawner.amountEnemiesCrawlers = 3;
					Spawner.enemiesAlive = 20;
					Spawner.StartCoroutine_Auto(Spawner.MusicRise());
					Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveEight());
					Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveEight());
					// State 1 ends the countdown for good.
					YieldDefault(1);
					return false;
				}
				bool counting = state >= 2 && state <= 25;
				int secondsLeft = counting ? 26 - state : 25;
				((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = secondsLeft.ToString();
				Spawner.countDownText.animation.Play();
				if (secondsLeft <= 5)
				{
					Spawner.beepSound.audio.Play();
				}
				// Steps once per second from 2 to 26, giving 25 displayed values.
				return Yield(counting ? state + 1 : 2, new WaitForSeconds(1f));
			}
		}
	}
	/// <summary>
	/// Coroutine for wave nine's regular enemies; each GetEnumerator call starts a separate run
	/// with its own counter.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveNineRoutine : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		internal WaveSpawnerMission2 Spawner;
		public EnemySpawnWaveNineRoutine(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new EnemySpawnWaveNineRoutine.WaveNineEnemySpawnerEnumerator(Spawner);
		}
		[Serializable]
		internal sealed class WaveNineEnemySpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Spawn counter for this run only; separate runs do not share it.
			/// </summary>
			internal int EnemyIndex;
			internal GameObject EnemyPrefab;
			internal Transform SpawnPoint;
			internal WaveSpawnerMission2 Spawner;
			public WaveNineEnemySpawnerEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// Random prefab and random point, both drawn with an exclusive upper
						// bound.
						EnemyPrefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.enemyPrefabs))];
						SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.spawnPoints))];
						UnityEngine.Object.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
						EnemyIndex++;
						break;
					default:
						EnemyIndex = 0;
						break;
				}
				// The limit is read from the spawner on every step, so a change to amountEnemies
				// during the wave alters how many spawn.
				if (EnemyIndex < Spawner.amountEnemies)
				{
					// A fixed two-second pause, since the integer Range(2, 3) returns 2.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	/// <summary>
	/// Coroutine for wave nine's crawlers.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnWaveNineRoutine : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		internal WaveSpawnerMission2 Spawner;
		public CrawlerSpawnWaveNineRoutine(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnWaveNineRoutine.WaveNineCrawlerSpawnerEnumerator(Spawner);
		}
		[Serializable]
		internal sealed class WaveNineCrawlerSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal int CrawlerIndex;
			internal GameObject CrawlerPrefab;
			internal Transform CrawlerPoint;
			internal WaveSpawnerMission2 Spawner;
			public WaveNineCrawlerSpawnerEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						CrawlerPrefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.crawlerPrefabs))];
						CrawlerPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Extensions.get_length(Spawner.crawlerPoints))];
						UnityEngine.Object.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
						CrawlerIndex++;
						break;
					default:
						CrawlerIndex = 0;
						break;
				}
				// Ends once the counter reaches amountEnemiesCrawlers, which is read on every
				// step.
				if (CrawlerIndex < Spawner.amountEnemiesCrawlers)
				{
					// A three-second pause between crawlers.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[Serializable]
	internal sealed partial class BossWaveRoutine : GenericGenerator<WaitForSeconds>, IEnumerable<WaitForSeconds>
	{
		/// <summary>
		/// Spawner passed on to every enumerator this generator creates.
		/// </summary>
		internal WaveSpawnerMission2 Spawner;
		public BossWaveRoutine(WaveSpawnerMission2 self_)
		{
			Spawner = self_;
		}
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			// A new enumerator per call, so separate runs keep separate counters.
			return new BossWaveRoutine.BossWaveEnumerator(Spawner);
		}
		[Serializable]
		internal sealed partial class BossWaveEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Per-run crawler count, plus the prefab and point chosen for the current spawn.
			/// </summary>
			internal int CrawlerIndex;
			internal GameObject CrawlerPrefab;
			internal Transform CrawlerPoint;
			internal WaveSpawnerMission2 Spawner;
			public BossWaveEnumerator(WaveSpawnerMission2 self_)
			{
				Spawner = self_;
			}
		}
	}
}
