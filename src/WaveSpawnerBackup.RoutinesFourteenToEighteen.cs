/*
 * Runs the timed sequences for waves fifteen to eighteen and the spawn loops they start, each
 * written as a Boo.Lang generator whose MoveNext switches on _state. Yield(n, wait) stores the
 * next state and hands Unity a WaitForSeconds, and YieldDefault(1) marks the end. A wave sequence
 * first starts the owner's Countdown and waits 25 seconds. It then sets up the round on the shared
 * WaveSpawnerBackup: the upgrade station is marked unavailable, the wave number is shown, exactly
 * one waveN flag is left true, and the spawn counts and enemiesAlive are stored. Finally it starts
 * music and the spawn coroutines, or, in the boss sequence, plays the drop pod and spawns the boss
 * itself. The spawner enumerators read those counts from the owner and instantiate a random prefab
 * at a random point after each random wait until the count is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class WaveSpawnerBackup : MonoBehaviour
{
	internal sealed partial class EmptyWaveSequence : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class EmptyWaveSequenceIterator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Binds the iterator to the WaveSpawnerBackup whose enemyPrefabs, spawnPoints and
			/// amountEnemies drive every step of the loop below.
			/// </summary>
			public EmptyWaveSequenceIterator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// The default branch is the entry: it zeroes spawnIndex and falls through to the count
			/// check, so the first enemy appears only after a wait. Each resume in state 2
			/// instantiates one enemy and counts it. With amountEnemies = 3 the calls go: wait;
			/// spawn 1 and wait; spawn 2 and wait; spawn 3 and finish. That is three spawns, each
			/// preceded by a delay. With amountEnemies at 0 or below nothing spawns and the run
			/// ends on the first call.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					// State 1 is set by YieldDefault(1) when the loop ends, so any further
					// MoveNext keeps reporting that the sequence is over instead of spawning
					// again.
					case 1:
						return false;
					case 2:
						// Random.Range with int arguments excludes the upper bound, so any index
						// from 0 to Length - 1 can be picked. An empty enemyPrefabs or spawnPoints
						// array yields index 0 and throws.
						prefab = owner.enemyPrefabs [UnityEngine.Random.Range (0, owner.enemyPrefabs.Length)];
						point = owner.spawnPoints [UnityEngine.Random.Range (0, owner.spawnPoints.Length)];
						// Prefab and point are drawn independently, so any enemy type can appear
						// at any point; the clone takes the point's position and rotation.
						UnityEngine.Object.Instantiate (prefab, point.position, point.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				// amountEnemies is read from the owner on every step rather than cached, so
				// changing it while this loop runs changes how many more enemies appear. The int
				// Range(2, 4) gives a pause of 2 or 3 whole seconds.
				if (spawnIndex < owner.amountEnemies)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (2, 4)));
				}

				// The finished state is stored before returning false, so a stray extra MoveNext
				// lands in case 1.
				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Generator that only holds the owner; each GetEnumerator call builds a fresh
	/// CrawlerWaveSpawnerEnumerator, whose default branch restarts the count at zero.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerSpawnWaveFourteenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public CrawlerSpawnWaveFourteenRoutine (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new CrawlerWaveSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class CrawlerWaveSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Crawlers spawned so far in this run, compared with owner.amountEnemiesCrawlers after
			/// every step.
			/// </summary>
			internal int spawnIndex;
			/// <summary>
			/// Prefab and point picked on the current spawn step; they are overwritten on the next
			/// one.
			/// </summary>
			internal GameObject spawnedCrawler;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup owner;

			public CrawlerWaveSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// Same loop as the enemy spawner, but it draws from crawlerPrefabs and crawlerPoints
			/// and stops at amountEnemiesCrawlers. Range(3, 4) on ints can only return 3, so
			/// crawlers are spaced exactly three seconds apart, the first three seconds after
			/// start. With amountEnemiesCrawlers = 10, the last one appears at about 30 seconds.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedCrawler = owner.crawlerPrefabs [UnityEngine.Random.Range (0, owner.crawlerPrefabs.Length)];
						spawnPoint = owner.crawlerPoints [UnityEngine.Random.Range (0, owner.crawlerPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedCrawler, spawnPoint.position, spawnPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemiesCrawlers)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (3, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Generator for the boss round; its enumerator walks through a countdown wait, round setup, a
	/// drop-pod delay and then the boss spawn loop.
	/// </summary>
	[Serializable]
	internal sealed class BossWaveSequence : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public BossWaveSequence (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new BossWaveSequenceEnumerator (owner);
		}

		[Serializable]
		internal sealed class BossWaveSequenceEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedBoss;
			internal Transform bossSpawnPoint5;
			internal WaveSpawnerBackup owner;

			public BossWaveSequenceEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// Default starts Countdown and waits 25 s. State 2 prepares the round, starts the pod
			/// animations and waits 4.5 s. State 3 turns on the pod dust and zeroes spawnIndex,
			/// after which the count check waits and state 4 instantiates. With amountEnemiesBoss =
			/// 1, the boss appears about 25 + 4.5 + 1 = 30.5 seconds after the sequence starts, and
			/// the run ends after that single spawn.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.roundRunning = true;
						// GameObject.Find looks these objects up by exact name each time. Each
						// must exist and carry the legacy component accessed, or the property
						// access throws.
						GameObject.Find ("UpgradeUn-Available").light.enabled = true;
						GameObject.Find ("UpgradeAvailable").light.enabled = false;
						// Plays the named clip on the station's legacy Animation component, then
						// enables the decoy's renderer.
						GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
						GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
						// The wave counter is set from a fixed string, not derived from any
						// counter.
						owner.waveText.GetComponent<TextMesh> ().text = "15";
						// Clears every wave flag but wave15, so after this step only wave15 of
						// wave1 to wave20 is true.
						owner.wave1 = false;
						owner.wave2 = false;
						owner.wave3 = false;
						owner.wave4 = false;
						owner.wave5 = false;
						owner.wave6 = false;
						owner.wave7 = false;
						owner.wave8 = false;
						owner.wave9 = false;
						owner.wave10 = false;
						owner.wave11 = false;
						owner.wave12 = false;
						owner.wave13 = false;
						owner.wave14 = false;
						owner.wave15 = true;
						owner.wave16 = false;
						owner.wave17 = false;
						owner.wave18 = false;
						owner.wave19 = false;
						owner.wave20 = false;
						// enemiesAlive matches amountEnemiesBoss, since the boss is the only spawn
						// this sequence makes.
						owner.amountEnemiesBoss = 1;
						owner.enemiesAlive = 1;
						// StartCoroutine runs MusicRise up to its first yield and returns, so the
						// pod animations below start in the same frame.
						owner.StartCoroutine_Auto (owner.MusicRise ());
						// The pod body, the feet object and the door play their default clips
						// together; the 4.5 second yield below delays the dust and the spawn loop
						// after they start.
						owner.bossOneDropPod.animation.Play ();
						GameObject.Find ("Drop pod.feets").animation.Play ();
						owner.bossOneDropPodDoor.animation.Play ();
						return Yield (3, new WaitForSeconds (4.5f));
					case 3:
						// Turns on emission of the legacy particle emitter on PodDust3. The count
						// is reset here rather than in default, because default is spent on the
						// countdown wait. After the break the count check starts the spawn loop.
						GameObject.Find ("PodDust3").particleEmitter.emit = true;
						spawnIndex = 0;
						break;
					case 4:
						// Boss prefab and point are picked like in the other spawners, so both
						// arrays must be non-empty.
						spawnedBoss = owner.BossEnemyPrefabs [UnityEngine.Random.Range (0, owner.BossEnemyPrefabs.Length)];
						bossSpawnPoint5 = owner.bossSpawnPoint [UnityEngine.Random.Range (0, owner.bossSpawnPoint.Length)];
						UnityEngine.Object.Instantiate (spawnedBoss, bossSpawnPoint5.position, bossSpawnPoint5.rotation);
						spawnIndex++;
						break;
					default:
						// Countdown starts before the 25 second wait and runs alongside it; the
						// round setup in state 2 follows once the wait ends.
						owner.StartCoroutine_Auto (owner.Countdown ());
						return Yield (2, new WaitForSeconds (25));
				}

				// Range(1, 1) returns 1, so each boss follows the previous step by one second.
				if (spawnIndex < owner.amountEnemiesBoss)
				{
					// We have to wait before the next enemy is created
					return Yield (4, new WaitForSeconds (UnityEngine.Random.Range (1, 1)));
				}

				// Marks the run finished after the last boss is placed.
				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Generator for round sixteen; its enumerator only sets up the round and leaves the spawning
	/// to separate coroutines.
	/// </summary>
	[Serializable]
	internal sealed class Wave16Sequence : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public Wave16Sequence (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new Wave16SequenceEnumerator (owner);
		}

		[Serializable]
		internal sealed class Wave16SequenceEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal WaveSpawnerBackup owner;

			public Wave16SequenceEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// Two steps: the default branch starts Countdown and yields a 25 second wait, then
			/// state 2 does the whole round setup in one frame and ends without yielding again.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.roundRunning = true;
						GameObject.Find ("UpgradeUn-Available").light.enabled = true;
						GameObject.Find ("UpgradeAvailable").light.enabled = false;
						GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
						GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
						owner.waveText.GetComponent<TextMesh> ().text = "16";
						owner.wave1 = false;
						owner.wave2 = false;
						owner.wave3 = false;
						owner.wave4 = false;
						owner.wave5 = false;
						owner.wave6 = false;
						owner.wave7 = false;
						owner.wave8 = false;
						owner.wave9 = false;
						owner.wave10 = false;
						owner.wave11 = false;
						owner.wave12 = false;
						owner.wave13 = false;
						owner.wave14 = false;
						owner.wave15 = false;
						owner.wave16 = true;
						owner.wave17 = false;
						owner.wave18 = false;
						owner.wave19 = false;
						owner.wave20 = false;
						// The counts must be written before the spawn coroutines start, because
						// StartCoroutine runs each up to its first yield at once and those loops
						// read the counts from the owner. enemiesAlive is their sum, 30 + 10 + 1 =
						// 41, so changing a count means changing this total too.
						owner.amountEnemies = 30;
						owner.amountEnemiesCrawlers = 10;
						owner.amountEnemiesOrbs = 1;
						owner.enemiesAlive = 41;
						owner.StartCoroutine_Auto (owner.MusicRise ());
						// Besides the three spawn routines, this wave also starts NewEnemy, which
						// waves 17 and 18 here do not.
						owner.StartCoroutine_Auto (owner.NewEnemy ());
						owner.StartCoroutine_Auto (owner.EnemySpawnWaveSixteen ());
						owner.StartCoroutine_Auto (owner.CrawlerSpawnWaveSixteen ());
						owner.StartCoroutine_Auto (owner.OrbSpawnWaveSixteen ());
						YieldDefault (1);
						return false;
					default:
						owner.StartCoroutine_Auto (owner.Countdown ());
						return Yield (2, new WaitForSeconds (25));
				}
			}
		}
	}

	/// <summary>
	/// Enemy spawner with the same loop as the others: a random enemyPrefabs entry at a random
	/// spawnPoints entry, 2 or 3 seconds apart, until amountEnemies is reached.
	/// </summary>
	[Serializable]
	internal sealed class EnemyRoundSpawner : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public EnemyRoundSpawner (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new EnemyRoundSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class EnemyRoundSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedEnemy;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup owner;

			public EnemyRoundSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// With amountEnemies = 30 and 30 pauses of 2 or 3 seconds each, the last enemy appears
			/// between 60 and 90 seconds after the routine starts.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedEnemy = owner.enemyPrefabs [UnityEngine.Random.Range (0, owner.enemyPrefabs.Length)];
						spawnPoint = owner.spawnPoints [UnityEngine.Random.Range (0, owner.spawnPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedEnemy, spawnPoint.position, spawnPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemies)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (2, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Crawler spawner using crawlerPrefabs, crawlerPoints and amountEnemiesCrawlers from the
	/// owner.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerRoundSpawner : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public CrawlerRoundSpawner (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new CrawlerRoundSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class CrawlerRoundSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedCrawler;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup owner;

			public CrawlerRoundSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// A crawler count of 15 at a fixed 3 second spacing puts the last crawler at about 45
			/// seconds; a count of 0 ends the run on the first call.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedCrawler = owner.crawlerPrefabs [UnityEngine.Random.Range (0, owner.crawlerPrefabs.Length)];
						crawlerPoint = owner.crawlerPoints [UnityEngine.Random.Range (0, owner.crawlerPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedCrawler, crawlerPoint.position, crawlerPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemiesCrawlers)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (3, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Orb spawner drawing from orbPrefabs and orbPoints, bounded by amountEnemiesOrbs.
	/// </summary>
	[Serializable]
	internal sealed class OrbSpawnWaveSixteenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public OrbSpawnWaveSixteenRoutine (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new OrbSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class OrbSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedOrb;
			internal Transform orbPoint;
			internal WaveSpawnerBackup owner;

			public OrbSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// With amountEnemiesOrbs = 1, this places a single orb three seconds after start, and
			/// the next call ends the run.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedOrb = owner.orbPrefabs [UnityEngine.Random.Range (0, owner.orbPrefabs.Length)];
						orbPoint = owner.orbPoints [UnityEngine.Random.Range (0, owner.orbPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedOrb, orbPoint.position, orbPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemiesOrbs)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (3, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Generator for round seventeen, built the same way as round sixteen: a countdown wait, then
	/// setup and spawn starts in one frame.
	/// </summary>
	[Serializable]
	internal sealed class Wave17Sequence : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public Wave17Sequence (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new Wave17SequenceEnumerator (owner);
		}

		[Serializable]
		internal sealed class Wave17SequenceEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal WaveSpawnerBackup owner;

			public Wave17SequenceEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.roundRunning = true;
						GameObject.Find ("UpgradeUn-Available").light.enabled = true;
						GameObject.Find ("UpgradeAvailable").light.enabled = false;
						GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
						GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
						owner.waveText.GetComponent<TextMesh> ().text = "17";
						owner.wave1 = false;
						owner.wave2 = false;
						owner.wave3 = false;
						owner.wave4 = false;
						owner.wave5 = false;
						owner.wave6 = false;
						owner.wave7 = false;
						owner.wave8 = false;
						owner.wave9 = false;
						owner.wave10 = false;
						owner.wave11 = false;
						owner.wave12 = false;
						owner.wave13 = false;
						owner.wave14 = false;
						owner.wave15 = false;
						owner.wave16 = false;
						owner.wave17 = true;
						owner.wave18 = false;
						owner.wave19 = false;
						owner.wave20 = false;
						// enemiesAlive is 25 + 15 + 1 = 41 from the three counts, which are set
						// before the spawn coroutines read them.
						owner.amountEnemies = 25;
						owner.amountEnemiesCrawlers = 15;
						owner.amountEnemiesOrbs = 1;
						owner.enemiesAlive = 41;
						owner.StartCoroutine_Auto (owner.MusicRise ());
						owner.StartCoroutine_Auto (owner.EnemySpawnWaveSeventeen ());
						owner.StartCoroutine_Auto (owner.CrawlerSpawnWaveSeventeen ());
						owner.StartCoroutine_Auto (owner.OrbSpawnWaveSeventeen ());
						YieldDefault (1);
						return false;
					default:
						owner.StartCoroutine_Auto (owner.Countdown ());
						return Yield (2, new WaitForSeconds (25));
				}
			}
		}
	}

	/// <summary>
	/// Another enemy spawner bounded by amountEnemies with 2 or 3 second pauses.
	/// </summary>
	[Serializable]
	internal sealed class EnemyBatchSpawner : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public EnemyBatchSpawner (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new EnemyBatchSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class EnemyBatchSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedEnemy;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup owner;

			public EnemyBatchSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// The loop bound is the owner's amountEnemies at each step, e.g. 25 for round
			/// seventeen gives 25 spawns between 50 and 75 seconds.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedEnemy = owner.enemyPrefabs [UnityEngine.Random.Range (0, owner.enemyPrefabs.Length)];
						spawnPoint = owner.spawnPoints [UnityEngine.Random.Range (0, owner.spawnPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedEnemy, spawnPoint.position, spawnPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemies)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (2, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Another crawler spawner bounded by amountEnemiesCrawlers with a fixed 3 second spacing.
	/// </summary>
	[Serializable]
	internal sealed class CrawlerBatchSpawner : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public CrawlerBatchSpawner (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new CrawlerBatchSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class CrawlerBatchSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedCrawler;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup owner;

			public CrawlerBatchSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// With amountEnemiesCrawlers = 19, spawning finishes at about 57 seconds.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedCrawler = owner.crawlerPrefabs [UnityEngine.Random.Range (0, owner.crawlerPrefabs.Length)];
						crawlerPoint = owner.crawlerPoints [UnityEngine.Random.Range (0, owner.crawlerPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedCrawler, crawlerPoint.position, crawlerPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemiesCrawlers)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (3, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Orb spawner whose enumerator waits much longer between orbs than the other orb loop.
	/// </summary>
	[Serializable]
	internal sealed class OrbSpawnWaveSeventeenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public OrbSpawnWaveSeventeenRoutine (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new SlowOrbSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class SlowOrbSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedOrb;
			internal Transform orbPoint;
			internal WaveSpawnerBackup owner;

			public SlowOrbSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedOrb = owner.orbPrefabs [UnityEngine.Random.Range (0, owner.orbPrefabs.Length)];
						orbPoint = owner.orbPoints [UnityEngine.Random.Range (0, owner.orbPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedOrb, orbPoint.position, orbPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				// Range(7, 10) on ints gives 7, 8 or 9 seconds, so even a single orb waits at
				// least seven seconds before it appears.
				if (spawnIndex < owner.amountEnemiesOrbs)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (7, 10)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	/// <summary>
	/// Generator for round eighteen, with the same countdown-then-setup order as rounds sixteen and
	/// seventeen.
	/// </summary>
	[Serializable]
	internal sealed class Wave18Sequence : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public Wave18Sequence (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new Wave18SequenceEnumerator (owner);
		}

		[Serializable]
		internal sealed class Wave18SequenceEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal WaveSpawnerBackup owner;

			public Wave18SequenceEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.roundRunning = true;
						GameObject.Find ("UpgradeUn-Available").light.enabled = true;
						GameObject.Find ("UpgradeAvailable").light.enabled = false;
						GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Down");
						GameObject.Find ("Upgrade Station Decoy").renderer.enabled = true;
						owner.waveText.GetComponent<TextMesh> ().text = "18";
						owner.wave1 = false;
						owner.wave2 = false;
						owner.wave3 = false;
						owner.wave4 = false;
						owner.wave5 = false;
						owner.wave6 = false;
						owner.wave7 = false;
						owner.wave8 = false;
						owner.wave9 = false;
						owner.wave10 = false;
						owner.wave11 = false;
						owner.wave12 = false;
						owner.wave13 = false;
						owner.wave14 = false;
						owner.wave15 = false;
						owner.wave16 = false;
						owner.wave17 = false;
						owner.wave18 = true;
						owner.wave19 = false;
						owner.wave20 = false;
						// enemiesAlive is 25 + 19 + 1 = 45 from these counts.
						owner.amountEnemies = 25;
						owner.amountEnemiesCrawlers = 19;
						owner.amountEnemiesOrbs = 1;
						owner.enemiesAlive = 45;
						owner.StartCoroutine_Auto (owner.MusicRise ());
						owner.StartCoroutine_Auto (owner.EnemySpawnWaveEighteen ());
						owner.StartCoroutine_Auto (owner.CrawlerSpawnWaveEighteen ());
						owner.StartCoroutine_Auto (owner.OrbSpawnWaveEighteen ());
						YieldDefault (1);
						return false;
					default:
						owner.StartCoroutine_Auto (owner.Countdown ());
						return Yield (2, new WaitForSeconds (25));
				}
			}
		}
	}

	/// <summary>
	/// Enemy spawner with the same loop, bounded by amountEnemies and spaced 2 or 3 seconds apart.
	/// </summary>
	[Serializable]
	internal sealed class EnemySpawnWaveEighteenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		public EnemySpawnWaveEighteenRoutine (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new EnemyTrickleSpawnerEnumerator (owner);
		}

		[Serializable]
		internal sealed class EnemyTrickleSpawnerEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnIndex;
			internal GameObject spawnedEnemy;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup owner;

			public EnemyTrickleSpawnerEnumerator (WaveSpawnerBackup self)
			{
				owner = self;
			}

			/// <summary>
			/// Default resets spawnIndex, so a fresh enumerator always starts counting from zero,
			/// even if an earlier run of this generator stopped partway.
			/// </summary>
			public override bool MoveNext ()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						spawnedEnemy = owner.enemyPrefabs [UnityEngine.Random.Range (0, owner.enemyPrefabs.Length)];
						spawnPoint = owner.spawnPoints [UnityEngine.Random.Range (0, owner.spawnPoints.Length)];
						UnityEngine.Object.Instantiate (spawnedEnemy, spawnPoint.position, spawnPoint.rotation);
						spawnIndex++;
						break;
					default:
						spawnIndex = 0;
						break;
				}

				if (spawnIndex < owner.amountEnemies)
				{
					// We have to wait before the next enemy is created
					return Yield (2, new WaitForSeconds (UnityEngine.Random.Range (2, 4)));
				}

				YieldDefault (1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed partial class CrawlerSpawnCoroutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup owner;

		/// <summary>
		/// Stores the owner that GetEnumerator passes on; each enumerator built from it is bound to
		/// the same WaveSpawnerBackup.
		/// </summary>
		public CrawlerSpawnCoroutine (WaveSpawnerBackup self)
		{
			owner = self;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator ()
		{
			return new CrawlerSpawnEnumerator (owner);
		}

		[Serializable]
		internal sealed partial class CrawlerSpawnEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Only Spawner is set by the constructor; the other three fields start at 0 and null
			/// until a step assigns them.
			/// </summary>
			internal int SpawnedCount;
			internal GameObject SelectedPrefab;
			internal Transform SelectedPoint;
			internal WaveSpawnerBackup Spawner;

			public CrawlerSpawnEnumerator (WaveSpawnerBackup self)
			{
				Spawner = self;
			}
		}
	}
}
