/*
 * Runs waves fourteen through seventeen as hand-written coroutine state machines that share one
 * WaveSpawnerTAD. The wave fourteen, sixteen and seventeen setup enumerators first yield the
 * spawner's "Countdown" coroutine. They then lower the upgrade station, show the wave number,
 * leave only their own wave flag true, write the spawn counts and enemiesAlive, and start
 * MusicRise and the wave's other routines side by side. Each spawn enumerator waits a random
 * delay, instantiates one random prefab at one random point, and repeats until its Index reaches a
 * count field on the spawner. Wave fifteen plays a drop pod sequence and spawns a boss, and all
 * progress between resumes lives in _state and each enumerator's own fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class WaveSpawnerTAD : MonoBehaviour
{
	internal sealed partial class CrawlerSpawnLoopUnused : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class CrawlerSpawnLoopUnusedIterator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Number of units spawned so far in this run. It is reset to 0 on the first MoveNext
			/// and compared with Spawner.amountEnemies after every spawn.
			/// </summary>
			internal int Index;

			/// <summary>
			/// Prefab and SpawnPoint hold the most recent choice as fields so they survive between
			/// MoveNext calls, although every spawn picks both again.
			/// </summary>
			internal GameObject Prefab;

			internal Transform SpawnPoint;

			/// <summary>
			/// Owning spawner. Its prefab arrays, points and counts are read on every step, so
			/// changes to those fields take effect while the loop is running.
			/// </summary>
			internal WaveSpawnerTAD Spawner;

			public CrawlerSpawnLoopUnusedIterator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// The default state (0) resets Index, state 2 resumes after a delay and spawns one
			/// unit, and state 1 means finished. The first unit appears only after the first delay.
			/// If amountEnemies is 0, nothing spawns and the first call ends the routine.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				// Already finished, so any further call reports no more items.
				case 1:
					return false;
				case 2:
					// Int Random.Range excludes its upper bound, so this picks from 0 to Length-1.
					// An empty array gives Range(0,0) = 0 and the indexing throws, so enemyPrefabs
					// and spawnPoints must be non-empty.
					Prefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
					SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
					// The new object takes the spawn point's position and rotation. Nothing keeps
					// a reference to it here.
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				// Runs after both the reset and each spawn, so a steady count of N gives N waits
				// and N spawns.
				if (Index < Spawner.amountEnemies)
				{
					// Int Range(2, 4) returns 2 or 3, so each gap is two or three seconds. With 33
					// enemies the whole loop spans roughly 66 to 99 seconds.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 4)));
				}
				// Records state 1 so that a later MoveNext returns false at once.
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Enumerable wrapper whose GetEnumerator creates a fresh CrawlerSpawnEnumerator on each call,
	/// so every enumeration restarts with Index at 0.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class CrawlerSpawnEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public CrawlerSpawnEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// Same reset, spawn and finish cycle as the ground loops, but it draws from
			/// crawlerPrefabs and crawlerPoints and stops at amountEnemiesCrawlers. Both crawler
			/// arrays must be non-empty.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
					SpawnPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesCrawlers)
				{
					// Range(4, 4) has equal bounds and returns 4, so crawlers come at a fixed
					// four-second pace. Seven crawlers finish after 28 seconds.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(4, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		/// <summary>
		/// Captured so that every enumerator this wrapper creates reads the same spawner.
		/// </summary>
		internal WaveSpawnerTAD Spawner;

		public CrawlerSpawnGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Configures wave fourteen once the countdown finishes. The element type is Coroutine because
	/// the Countdown coroutine is the only value it yields.
	/// </summary>
	[Serializable]
	internal sealed class Wave14SetupGenerator : GenericGenerator<Coroutine>
	{
		[Serializable]
		internal sealed class Wave14SetupEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
		{
			internal WaveSpawnerTAD Spawner;

			public Wave14SetupEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// The first call starts Countdown by name and yields the returned Coroutine, so Unity
			/// resumes this enumerator only after Countdown completes. The state 2 resume then runs
			/// the whole setup in one step and finishes.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					break;
				default:
					return Yield(2, Spawner.StartCoroutine("Countdown"));
				}
				Spawner.roundRunning = true;
				// GameObject.Find returns null when no object has the name. These four scene
				// objects must exist and carry the light, animation and renderer components used
				// here.
				GameObject.Find("UpgradeUn-Available").light.enabled = true;
				GameObject.Find("UpgradeAvailable").light.enabled = false;
				GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "14";
				// All twenty wave flags are written so that wave14 is the only one left true,
				// whatever wave ran before.
				Spawner.wave1 = false;
				Spawner.wave2 = false;
				Spawner.wave3 = false;
				Spawner.wave4 = false;
				Spawner.wave5 = false;
				Spawner.wave6 = false;
				Spawner.wave7 = false;
				Spawner.wave8 = false;
				Spawner.wave9 = false;
				Spawner.wave10 = false;
				Spawner.wave11 = false;
				Spawner.wave12 = false;
				Spawner.wave13 = false;
				Spawner.wave14 = true;
				Spawner.wave15 = false;
				Spawner.wave16 = false;
				Spawner.wave17 = false;
				Spawner.wave18 = false;
				Spawner.wave19 = false;
				Spawner.wave20 = false;
				// enemiesAlive is set to the sum of the counts: 33 ground enemies plus 7 crawlers
				// gives 40.
				Spawner.amountEnemies = 33;
				Spawner.amountEnemiesCrawlers = 7;
				Spawner.enemiesAlive = 40;
				// StartCoroutine_Auto starts each routine without waiting for it. MusicRise and
				// the two wave routines run side by side, and this enumerator ends on the same
				// step.
				Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveFourteen());
				Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveFourteen());
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public Wave14SetupGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<Coroutine> GetEnumerator()
		{
			return new Wave14SetupEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Ground-enemy loop with the same steps as the first iterator. It picks a random enemyPrefabs
	/// entry at a random spawnPoints transform every two or three seconds until Index reaches
	/// amountEnemies.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveFourteenSequence : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class GroundSpawnTwoEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Spawned-so-far counter. It lives on the enumerator, so two loops started at once
			/// keep separate counts while sharing the same amountEnemies limit.
			/// </summary>
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public GroundSpawnTwoEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// State 0 resets the count, state 2 spawns after a wait, and state 1 ends. The count
			/// is checked after the reset too, so a zero amountEnemies spawns nothing.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
					SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemies)
				{
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		/// <summary>
		/// Spawner reference passed to each new GroundSpawnTwoEnumerator.
		/// </summary>
		internal WaveSpawnerTAD Spawner;

		public EnemySpawnWaveFourteenSequence(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GroundSpawnTwoEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Crawler loop that reads crawlerPrefabs, crawlerPoints and amountEnemiesCrawlers, with a
	/// shorter fixed gap than CrawlerSpawnGenerator.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnTwoGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class CrawlerSpawnTwoEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public CrawlerSpawnTwoEnumerator(WaveSpawnerTAD self_)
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
					Prefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
					SpawnPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesCrawlers)
				{
					// Int Range(3, 4) excludes 4 and always returns 3, so a crawler spawns every
					// three seconds. Seven crawlers finish after 21 seconds.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public CrawlerSpawnTwoGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnTwoEnumerator(Spawner);
		}
	}

	/// <summary>
	/// The element type is YieldInstruction because this routine yields both a Coroutine and
	/// WaitForSeconds values, and both derive from that type.
	/// </summary>
	[Serializable]
	internal sealed class BossWave15Generator : GenericGenerator<YieldInstruction>
	{
		[Serializable]
		internal sealed class BossWave15Enumerator : GenericGeneratorEnumerator<YieldInstruction>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public BossWave15Enumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// States run in the order 0, 2, 3, 4, 1: countdown, then setup and drop pod
			/// animations, a 4.5-second wait, dust, then a one-second wait before each boss spawn.
			/// With one boss, it appears about 5.5 seconds after the countdown ends.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Same upgrade-station and wave-text steps as the other setups, run in state 2
					// after Countdown completes.
					Spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "15";
					Spawner.wave1 = false;
					Spawner.wave2 = false;
					Spawner.wave3 = false;
					Spawner.wave4 = false;
					Spawner.wave5 = false;
					Spawner.wave6 = false;
					Spawner.wave7 = false;
					Spawner.wave8 = false;
					Spawner.wave9 = false;
					Spawner.wave10 = false;
					Spawner.wave11 = false;
					Spawner.wave12 = false;
					Spawner.wave13 = false;
					Spawner.wave14 = false;
					Spawner.wave15 = true;
					Spawner.wave16 = false;
					Spawner.wave17 = false;
					Spawner.wave18 = false;
					Spawner.wave19 = false;
					Spawner.wave20 = false;
					// One boss and an enemiesAlive of 1. The ground, crawler and orb counts are
					// not written here and keep whatever the previous wave set.
					Spawner.amountEnemiesBoss = 1;
					Spawner.enemiesAlive = 1;
					Spawner.StartCoroutine_Auto(Spawner.MusicRise());
					// Animation.Play with no clip name plays each object's default clip. The pod,
					// its feet and its door start together, and "Drop pod.feets" must exist in the
					// scene.
					Spawner.bossOneDropPod.animation.Play();
					GameObject.Find("Drop pod.feets").animation.Play();
					Spawner.bossOneDropPodDoor.animation.Play();
					// State 3 resumes after this wait, so the dust starts once the pod animations
					// have run for 4.5 seconds.
					return Yield(3, new WaitForSeconds(4.5f));
				case 3:
					GameObject.Find("PodDust3").particleEmitter.emit = true;
					// Index is reset here and not in the default case, because the default case is
					// used by the countdown step. The break then falls through to the count check.
					Index = 0;
					break;
				case 4:
					// BossEnemyPrefabs and bossSpawnPoint must be non-empty. With one entry each,
					// the choice is fixed.
					Prefab = Spawner.BossEnemyPrefabs[UnityEngine.Random.Range(0, Spawner.BossEnemyPrefabs.Length)];
					SpawnPoint = Spawner.bossSpawnPoint[UnityEngine.Random.Range(0, Spawner.bossSpawnPoint.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					return Yield(2, Spawner.StartCoroutine("Countdown"));
				}
				if (Index < Spawner.amountEnemiesBoss)
				{
					// Range(1, 1) returns 1, so each boss spawns one second after the previous
					// step. When amountEnemiesBoss is 1, the loop ends after that single spawn.
					return Yield(4, new WaitForSeconds(UnityEngine.Random.Range(1, 1)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public BossWave15Generator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<YieldInstruction> GetEnumerator()
		{
			return new BossWave15Enumerator(Spawner);
		}
	}

	/// <summary>
	/// Wave sixteen setup. It follows the countdown-then-configure pattern of wave fourteen and
	/// adds an orb count and extra routines.
	/// </summary>
	[Serializable]
	internal sealed class Wave16SetupGenerator : GenericGenerator<Coroutine>
	{
		[Serializable]
		internal sealed class Wave16SetupEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
		{
			internal WaveSpawnerTAD Spawner;

			public Wave16SetupEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// Countdown is yielded first, and everything after the switch runs only when state 2
			/// resumes.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					break;
				default:
					return Yield(2, Spawner.StartCoroutine("Countdown"));
				}
				// Upgrade-station lights, animation and decoy are switched as in wave fourteen,
				// and the same named scene objects must exist.
				Spawner.roundRunning = true;
				GameObject.Find("UpgradeUn-Available").light.enabled = true;
				GameObject.Find("UpgradeAvailable").light.enabled = false;
				GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "16";
				Spawner.wave1 = false;
				Spawner.wave2 = false;
				Spawner.wave3 = false;
				Spawner.wave4 = false;
				Spawner.wave5 = false;
				Spawner.wave6 = false;
				Spawner.wave7 = false;
				Spawner.wave8 = false;
				Spawner.wave9 = false;
				Spawner.wave10 = false;
				Spawner.wave11 = false;
				Spawner.wave12 = false;
				Spawner.wave13 = false;
				Spawner.wave14 = false;
				Spawner.wave15 = false;
				// Only wave16 is left true among the twenty flags.
				Spawner.wave16 = true;
				Spawner.wave17 = false;
				Spawner.wave18 = false;
				Spawner.wave19 = false;
				Spawner.wave20 = false;
				// 30 ground enemies, 10 crawlers and 1 orb add up to the enemiesAlive value of 41.
				Spawner.amountEnemies = 30;
				Spawner.amountEnemiesCrawlers = 10;
				Spawner.amountEnemiesOrbs = 1;
				Spawner.enemiesAlive = 41;
				Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				// Five routines start here, including NewEnemy. The wave seventeen setup starts
				// four.
				Spawner.StartCoroutine_Auto(Spawner.NewEnemy());
				Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveSixteen());
				Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveSixteen());
				Spawner.StartCoroutine_Auto(Spawner.OrbSpawnWaveSixteen());
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public Wave16SetupGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<Coroutine> GetEnumerator()
		{
			return new Wave16SetupEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Ground-enemy loop with the same two-or-three-second gap, bounded by amountEnemies. At 30
	/// enemies it runs roughly 60 to 90 seconds.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveSixteenSequence : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class GroundSpawnThreeEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public GroundSpawnThreeEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// The reset, spawn and finish states match the other ground loops. The first spawn
			/// waits for the first delay.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
					SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemies)
				{
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public EnemySpawnWaveSixteenSequence(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GroundSpawnThreeEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Crawler loop with a fixed three-second gap. At 10 crawlers it spawns its last crawler after
	/// 30 seconds.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnThreeGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class CrawlerSpawnThreeEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public CrawlerSpawnThreeEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// The limit is read from amountEnemiesCrawlers on each pass, so a count changed
			/// mid-run takes effect on the next check.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
					SpawnPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesCrawlers)
				{
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public CrawlerSpawnThreeGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnThreeEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Orb loop that reads orbPrefabs, orbPoints and amountEnemiesOrbs. orbPrefabs and orbPoints
	/// must be non-empty.
	/// </summary>
	[Serializable]
	internal sealed class OrbSpawnGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class OrbSpawnEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public OrbSpawnEnumerator(WaveSpawnerTAD self_)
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
					Prefab = Spawner.orbPrefabs[UnityEngine.Random.Range(0, Spawner.orbPrefabs.Length)];
					SpawnPoint = Spawner.orbPoints[UnityEngine.Random.Range(0, Spawner.orbPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesOrbs)
				{
					// Range(3, 4) returns 3, so with one orb it appears three seconds after the
					// loop starts and the loop then ends.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public OrbSpawnGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new OrbSpawnEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Wave seventeen setup, with the same countdown-first ordering and flag reset as waves
	/// fourteen and sixteen.
	/// </summary>
	[Serializable]
	internal sealed class Wave17SetupGenerator : GenericGenerator<Coroutine>
	{
		[Serializable]
		internal sealed class Wave17SetupEnumerator : GenericGeneratorEnumerator<Coroutine>, IEnumerator
		{
			internal WaveSpawnerTAD Spawner;

			public Wave17SetupEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// The first call yields Countdown, and the resume in state 2 applies all setup and
			/// finishes.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					break;
				default:
					return Yield(2, Spawner.StartCoroutine("Countdown"));
				}
				Spawner.roundRunning = true;
				GameObject.Find("UpgradeUn-Available").light.enabled = true;
				GameObject.Find("UpgradeAvailable").light.enabled = false;
				GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "17";
				Spawner.wave1 = false;
				Spawner.wave2 = false;
				Spawner.wave3 = false;
				Spawner.wave4 = false;
				Spawner.wave5 = false;
				Spawner.wave6 = false;
				Spawner.wave7 = false;
				Spawner.wave8 = false;
				Spawner.wave9 = false;
				Spawner.wave10 = false;
				Spawner.wave11 = false;
				Spawner.wave12 = false;
				Spawner.wave13 = false;
				Spawner.wave14 = false;
				Spawner.wave15 = false;
				Spawner.wave16 = false;
				// Only wave17 is left true among the twenty flags.
				Spawner.wave17 = true;
				Spawner.wave18 = false;
				Spawner.wave19 = false;
				Spawner.wave20 = false;
				// 25 ground enemies, 15 crawlers and 1 orb again total 41, with more of them
				// crawlers than in wave sixteen.
				Spawner.amountEnemies = 25;
				Spawner.amountEnemiesCrawlers = 15;
				Spawner.amountEnemiesOrbs = 1;
				Spawner.enemiesAlive = 41;
				// MusicRise and the three wave routines are started without waiting, so they
				// overlap with each other.
				Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveSeventeen());
				Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveSeventeen());
				Spawner.StartCoroutine_Auto(Spawner.OrbSpawnWaveSeventeen());
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public Wave17SetupGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<Coroutine> GetEnumerator()
		{
			return new Wave17SetupEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Ground-enemy loop bounded by amountEnemies, with gaps of two or three seconds. At 25 enemies
	/// it takes roughly 50 to 75 seconds.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveSeventeenSequence : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class GroundSpawnFourEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public GroundSpawnFourEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// State 0 resets Index, state 2 spawns and counts, and state 1 stops. Each resume
			/// re-reads the spawner's arrays.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
					SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemies)
				{
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public EnemySpawnWaveSeventeenSequence(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new GroundSpawnFourEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Crawler loop with a fixed three-second gap. At 15 crawlers the last one appears after 45
	/// seconds.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnFourGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class CrawlerSpawnFourEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public CrawlerSpawnFourEnumerator(WaveSpawnerTAD self_)
			{
				Spawner = self_;
			}

			/// <summary>
			/// Same cycle as the other crawler loops. crawlerPrefabs and crawlerPoints must be
			/// non-empty.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Prefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
					SpawnPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesCrawlers)
				{
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public CrawlerSpawnFourGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CrawlerSpawnFourEnumerator(Spawner);
		}
	}

	/// <summary>
	/// Orb loop with a longer random gap before each orb than OrbSpawnGenerator.
	/// </summary>
	[Serializable]
	internal sealed class OrbSpawnTwoGenerator : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class OrbSpawnTwoEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int Index;

			internal GameObject Prefab;

			internal Transform SpawnPoint;

			internal WaveSpawnerTAD Spawner;

			public OrbSpawnTwoEnumerator(WaveSpawnerTAD self_)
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
					Prefab = Spawner.orbPrefabs[UnityEngine.Random.Range(0, Spawner.orbPrefabs.Length)];
					SpawnPoint = Spawner.orbPoints[UnityEngine.Random.Range(0, Spawner.orbPoints.Length)];
					UnityEngine.Object.Instantiate(Prefab, SpawnPoint.position, SpawnPoint.rotation);
					Index++;
					break;
				default:
					Index = 0;
					break;
				}
				if (Index < Spawner.amountEnemiesOrbs)
				{
					// Int Range(7, 10) returns 7, 8 or 9. With amountEnemiesOrbs at 1, the single
					// orb arrives 7 to 9 seconds after the loop starts.
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(7, 10)));
				}
				YieldDefault(1);
				return false;
			}
		}

		internal WaveSpawnerTAD Spawner;

		public OrbSpawnTwoGenerator(WaveSpawnerTAD self_)
		{
			Spawner = self_;
		}

		/// <summary>
		/// Each call creates a new enumerator, so restarting the sequence begins again from state
		/// 0.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new OrbSpawnTwoEnumerator(Spawner);
		}
	}
}
