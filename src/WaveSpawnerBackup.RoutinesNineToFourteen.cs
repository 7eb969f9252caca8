/*
 * Coroutine state machines for waves nine to fourteen, each wrapping a spawner and handing out a
 * Boo generator whose enumerator steps through one wave's script, yielding WaitForSeconds between
 * steps. The wave sequences start a countdown and wait 25 seconds, then lower the upgrade station,
 * write the wave number, set their own waveN flag true and the other nineteen false, and store
 * enemy counts on the spawner. Wave ten spawns its boss inline, while waves eleven to fourteen
 * start separate spawn coroutines and finish at once. The spawn iterators read those shared counts
 * on every step and instantiate a random prefab at a random point until the count is reached. In
 * each MoveNext, state 1 means finished, and Yield stores the state to resume in along with the
 * next wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class WaveSpawnerBackup : MonoBehaviour {

	internal sealed partial class EnemySpawnWaveNineRoutine {

		internal sealed partial class EnemySpawnWaveIterator {

			/// <summary>
			/// State 1 ends the loop. State 2 means a wait has just elapsed, so one enemy is
			/// spawned and counted. Any other state starts the count at zero. The wait is yielded
			/// before each spawn, so the first enemy appears one delay after the coroutine starts.
			/// With amountEnemies at 5 there are five waits and five spawns.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					// An empty enemyPrefabs or spawnPoints array makes index 0 out of range, and
					// this step throws.
					EnemyPrefab = Spawner.enemyPrefabs[Random.Range(0, Spawner.enemyPrefabs.Length)];//random enemy
					SpawnPoint = Spawner.spawnPoints[Random.Range(0, Spawner.spawnPoints.Length)];//random spawn point
					Object.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);//creates enemy and position
					SpawnedCount++;
				} else {
					SpawnedCount = 0;
				}
				// The limit is read from the spawner on every step rather than copied at the
				// start, so changing amountEnemies mid-run moves the stopping point.
				if (SpawnedCount < Spawner.amountEnemies) {
					// Unity's integer Random.Range excludes its upper bound, so Range(2, 3) always
					// gives 2 and every wait here is two seconds.
					return Yield(2, new WaitForSeconds(Random.Range(2, 3)));
				}
				// Storing state 1 makes any later MoveNext return false at once.
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Crawler spawner for one wave. It mirrors the enemy loop but uses the crawler prefab and
	/// point arrays and the amountEnemiesCrawlers limit.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnWave : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public CrawlerSpawnWave(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		/// <summary>
		/// Each call builds a fresh iterator, so each enumeration keeps its own count starting from
		/// zero.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new CrawlerSpawnWaveIterator(spawner);
		}

		[System.Serializable]
		internal sealed class CrawlerSpawnWaveIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			/// <summary>
			/// Crawlers spawned so far in this run. The entry branch of MoveNext resets it.
			/// </summary>
			internal int spawnIndex;
			internal GameObject crawlerPrefab;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup spawner;

			public CrawlerSpawnWaveIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// Same three-way state check as the enemy loop: finished, spawn after a wait, or reset
			/// on entry.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					// Empty crawlerPrefabs or crawlerPoints arrays make index 0 out of range and
					// throw here.
					crawlerPrefab = spawner.crawlerPrefabs[Random.Range(0, spawner.crawlerPrefabs.Length)];
					crawlerPoint = spawner.crawlerPoints[Random.Range(0, spawner.crawlerPoints.Length)];
					Object.Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				if (spawnIndex < spawner.amountEnemiesCrawlers) {
					// Range(4, 4) has equal bounds and returns 4, so crawlers arrive every four
					// seconds. With amountEnemiesCrawlers at 3, the third appears 12 seconds after
					// the start.
					return Yield(2, new WaitForSeconds(Random.Range(4, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Boss wave routine. Unlike the later waves it stages props, animations and the boss spawn
	/// itself instead of starting spawn coroutines.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveTenRoutine : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public WaveTenRoutine(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new WaveTenSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed class WaveTenSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject bossPrefab;
			internal Transform bossSpawnPoint4;
			internal WaveSpawnerBackup spawner;

			public WaveTenSequenceIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// The entry branch starts Countdown and waits 25 s. State 2 lowers the upgrade station
			/// and shrinks the wave text, and state 3 follows 0.2 s later to write "10" and launch
			/// the drop pod. State 4 comes 4.5 s after that, starting the dust and resetting the
			/// boss count, and state 5 spawns a boss. With amountEnemiesBoss at 1, state 4 yields
			/// one 1 s wait, state 5 spawns the boss, and the 1 &lt; 1 check ends the routine.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					spawner.roundRunning = true;
					// GameObject.Find matches active objects by exact name. If a name is missing
					// or inactive it returns null, the property access throws, and the routine
					// stops partway.
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					GameObject.Find("BonusText").animation.Play();
					// The text is replaced in state 3, 0.2 s into this shrink animation.
					spawner.waveText.animation.Play("WaveTextShrink");
					return Yield(3, new WaitForSeconds(0.2f));
				case 3:
					((TextMesh)spawner.waveText.GetComponent(typeof(TextMesh))).text = "10";
					// After this block, wave10 is the only one of the twenty flags left true.
					spawner.wave1 = false;
					spawner.wave2 = false;
					spawner.wave3 = false;
					spawner.wave4 = false;
					spawner.wave5 = false;
					spawner.wave6 = false;
					spawner.wave7 = false;
					spawner.wave8 = false;
					spawner.wave9 = false;
					spawner.wave10 = true;
					spawner.wave11 = false;
					spawner.wave12 = false;
					spawner.wave13 = false;
					spawner.wave14 = false;
					spawner.wave15 = false;
					spawner.wave16 = false;
					spawner.wave17 = false;
					spawner.wave18 = false;
					spawner.wave19 = false;
					spawner.wave20 = false;
					// amountEnemiesBoss is the limit that the state 4 and 5 check compares
					// against. enemiesAlive is set to the same value of 1.
					spawner.amountEnemiesBoss = 1;
					spawner.enemiesAlive = 1;
					spawner.StartCoroutine(spawner.MusicRise());
					spawner.bossOneDropPod.animation.Play();
					GameObject.Find("Drop pod.feets").animation.Play();
					spawner.bossOneDropPodDoor.animation.Play();
					// This wait separates the pod animations from the dust emission and boss spawn
					// in the next states.
					return Yield(4, new WaitForSeconds(4.5f));
				case 4:
					GameObject.Find("PodDust2").particleEmitter.emit = true;
					// The count is reset here, after the pod sequence, so the break falls into the
					// spawn check below with a zero count.
					spawnIndex = 0;
					break;
				case 5:
					bossPrefab = spawner.BossEnemyPrefabs[Random.Range(0, spawner.BossEnemyPrefabs.Length)];
					// Empty BossEnemyPrefabs or bossSpawnPoint arrays make index 0 out of range
					// and throw here.
					bossSpawnPoint4 = spawner.bossSpawnPoint[Random.Range(0, spawner.bossSpawnPoint.Length)];
					Object.Instantiate(bossPrefab, bossSpawnPoint4.position, bossSpawnPoint4.rotation);
					spawnIndex++;
					break;
				default:
					// Entry branch, taken for any state not listed above. The countdown runs
					// alongside the 25 s wait before state 2.
					spawner.StartCoroutine(spawner.Countdown());
					return Yield(2, new WaitForSeconds(25));
				}
				if (spawnIndex < spawner.amountEnemiesBoss) {
					// Range(1, 1) returns 1, so each boss spawn follows the previous step by one
					// second.
					return Yield(5, new WaitForSeconds(Random.Range(1, 1)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Wave eleven routine. It configures the round and delegates spawning to the enemy and crawler
	/// coroutines.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveElevenSequence : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public WaveElevenSequence(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new WaveElevenSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed class WaveElevenSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal WaveSpawnerBackup spawner;

			public WaveElevenSequenceIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// Two stages. The entry branch starts SuppliesTwo and Countdown and waits 25 s. State
			/// 2 sets up the round, starts the spawn coroutines and finishes without waiting for
			/// them.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)spawner.waveText.GetComponent(typeof(TextMesh))).text = "11";
					spawner.wave1 = false;
					spawner.wave2 = false;
					spawner.wave3 = false;
					spawner.wave4 = false;
					spawner.wave5 = false;
					spawner.wave6 = false;
					spawner.wave7 = false;
					spawner.wave8 = false;
					spawner.wave9 = false;
					spawner.wave10 = false;
					spawner.wave11 = true;
					spawner.wave12 = false;
					spawner.wave13 = false;
					spawner.wave14 = false;
					spawner.wave15 = false;
					spawner.wave16 = false;
					spawner.wave17 = false;
					spawner.wave18 = false;
					spawner.wave19 = false;
					spawner.wave20 = false;
					// The counts are stored before the spawn coroutines start. StartCoroutine runs
					// a coroutine up to its first yield at once, so a loop comparing against these
					// fields would otherwise see the old values.
					spawner.amountEnemies = 22;
					spawner.amountEnemiesCrawlers = 3;
					// enemiesAlive is the sum of both counts: 22 enemies plus 3 crawlers gives 25.
					spawner.enemiesAlive = 25;
					spawner.StartCoroutine(spawner.MusicRise());
					spawner.StartCoroutine(spawner.EnemySpawnWaveEleven());
					spawner.StartCoroutine(spawner.CrawlerSpawnWaveEleven());
					// The routine ends here, while the coroutines it started keep running on the
					// spawner.
					YieldDefault(1);
					return false;
				default:
					// Unlike the twelve to fourteen routines, this entry also starts SuppliesTwo
					// alongside the countdown.
					spawner.StartCoroutine(spawner.SuppliesTwo());
					spawner.StartCoroutine(spawner.Countdown());
					return Yield(2, new WaitForSeconds(25));
				}
			}
		}
	}

	/// <summary>
	/// Enemy spawner with the same steps as the wave-nine loop, but with waits of 2 or 3 seconds.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnLoop : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public EnemySpawnLoop(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new EnemySpawnLoopIterator(spawner);
		}

		[System.Serializable]
		internal sealed class EnemySpawnLoopIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject enemyPrefab;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup spawner;

			public EnemySpawnLoopIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// State 2 spawns and counts one enemy after a wait, any state other than 1 or 2 resets
			/// the count, and state 1 returns false.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					// Empty enemyPrefabs or spawnPoints arrays make index 0 out of range and throw
					// here.
					enemyPrefab = spawner.enemyPrefabs[Random.Range(0, spawner.enemyPrefabs.Length)];
					spawnPoint = spawner.spawnPoints[Random.Range(0, spawner.spawnPoints.Length)];
					Object.Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				if (spawnIndex < spawner.amountEnemies) {
					// Range(2, 4) excludes 4 and gives a 2 or 3 second wait. 25 enemies therefore
					// take between 50 and 75 seconds in total.
					return Yield(2, new WaitForSeconds(Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Crawler spawner with the same steps as CrawlerSpawnWave, stopping at the spawner's
	/// amountEnemiesCrawlers.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnLoop : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public CrawlerSpawnLoop(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new CrawlerSpawnLoopIterator(spawner);
		}

		[System.Serializable]
		internal sealed class CrawlerSpawnLoopIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject crawlerPrefab;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup spawner;

			public CrawlerSpawnLoopIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					crawlerPrefab = spawner.crawlerPrefabs[Random.Range(0, spawner.crawlerPrefabs.Length)];
					crawlerPoint = spawner.crawlerPoints[Random.Range(0, spawner.crawlerPoints.Length)];
					Object.Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				// The limit is read from the spawner each step, so it must be set before this
				// coroutine starts.
				if (spawnIndex < spawner.amountEnemiesCrawlers) {
					// Fixed four-second gap: Range(4, 4) returns 4.
					return Yield(2, new WaitForSeconds(Random.Range(4, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Wave twelve routine. It has the same two stages as wave eleven, with larger counts and no
	/// supplies coroutine.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveTwelveSequence : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public WaveTwelveSequence(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new WaveTwelveSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed class WaveTwelveSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal WaveSpawnerBackup spawner;

			public WaveTwelveSequenceIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// The entry branch starts Countdown and waits 25 s. State 2 configures the round,
			/// starts music and the two spawn coroutines, then ends.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)spawner.waveText.GetComponent(typeof(TextMesh))).text = "12";
					spawner.wave1 = false;
					spawner.wave2 = false;
					spawner.wave3 = false;
					spawner.wave4 = false;
					spawner.wave5 = false;
					spawner.wave6 = false;
					spawner.wave7 = false;
					spawner.wave8 = false;
					spawner.wave9 = false;
					spawner.wave10 = false;
					spawner.wave11 = false;
					spawner.wave12 = true;
					spawner.wave13 = false;
					spawner.wave14 = false;
					spawner.wave15 = false;
					spawner.wave16 = false;
					spawner.wave17 = false;
					spawner.wave18 = false;
					spawner.wave19 = false;
					spawner.wave20 = false;
					// Set before the spawn coroutines below start, since their first step runs
					// during StartCoroutine.
					spawner.amountEnemies = 25;
					spawner.amountEnemiesCrawlers = 5;
					// 25 enemies plus 5 crawlers gives the 30 stored here.
					spawner.enemiesAlive = 30;
					spawner.StartCoroutine(spawner.MusicRise());
					spawner.StartCoroutine(spawner.EnemySpawnWaveTwelve());
					spawner.StartCoroutine(spawner.CrawlerSpawnWaveTwelve());
					// Finishing here leaves the spawn coroutines running on their own.
					YieldDefault(1);
					return false;
				default:
					spawner.StartCoroutine(spawner.Countdown());
					return Yield(2, new WaitForSeconds(25));
				}
			}
		}
	}

	/// <summary>
	/// Enemy spawner with the same steps and 2 or 3 second waits as EnemySpawnLoop.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnBatch : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public EnemySpawnBatch(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new EnemySpawnBatchIterator(spawner);
		}

		[System.Serializable]
		internal sealed class EnemySpawnBatchIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject enemyPrefab;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup spawner;

			public EnemySpawnBatchIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// State 2 spawns one enemy and counts it, other states except 1 reset the count, and
			/// the loop ends once the count reaches amountEnemies.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					// Empty enemyPrefabs or spawnPoints arrays make index 0 out of range and throw
					// here.
					enemyPrefab = spawner.enemyPrefabs[Random.Range(0, spawner.enemyPrefabs.Length)];
					spawnPoint = spawner.spawnPoints[Random.Range(0, spawner.spawnPoints.Length)];
					Object.Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				if (spawnIndex < spawner.amountEnemies) {
					return Yield(2, new WaitForSeconds(Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Crawler spawner with the same steps and fixed four-second gap as the other crawler loops.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnBatch : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public CrawlerSpawnBatch(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new CrawlerSpawnBatchIterator(spawner);
		}

		[System.Serializable]
		internal sealed class CrawlerSpawnBatchIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject crawlerPrefab;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup spawner;

			public CrawlerSpawnBatchIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					crawlerPrefab = spawner.crawlerPrefabs[Random.Range(0, spawner.crawlerPrefabs.Length)];
					crawlerPoint = spawner.crawlerPoints[Random.Range(0, spawner.crawlerPoints.Length)];
					Object.Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				// With amountEnemiesCrawlers at 5, five four-second waits put the last crawler 20
				// seconds after the start.
				if (spawnIndex < spawner.amountEnemiesCrawlers) {
					return Yield(2, new WaitForSeconds(Random.Range(4, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Wave thirteen routine, following the two-stage pattern of waves eleven and twelve.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveThirteenSequence : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public WaveThirteenSequence(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new WaveThirteenSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed class WaveThirteenSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal WaveSpawnerBackup spawner;

			public WaveThirteenSequenceIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// The entry branch starts Countdown and waits 25 s. State 2 configures the round and
			/// starts the spawn coroutines before ending.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)spawner.waveText.GetComponent(typeof(TextMesh))).text = "13";
					spawner.wave1 = false;
					spawner.wave2 = false;
					spawner.wave3 = false;
					spawner.wave4 = false;
					spawner.wave5 = false;
					spawner.wave6 = false;
					spawner.wave7 = false;
					spawner.wave8 = false;
					spawner.wave9 = false;
					spawner.wave10 = false;
					spawner.wave11 = false;
					spawner.wave12 = false;
					spawner.wave13 = true;
					spawner.wave14 = false;
					spawner.wave15 = false;
					spawner.wave16 = false;
					spawner.wave17 = false;
					spawner.wave18 = false;
					spawner.wave19 = false;
					spawner.wave20 = false;
					// Set before the spawn coroutines below start, because StartCoroutine runs
					// each to its first yield immediately.
					spawner.amountEnemies = 30;
					spawner.amountEnemiesCrawlers = 5;
					// 30 enemies plus 5 crawlers gives the 35 stored here.
					spawner.enemiesAlive = 35;
					spawner.StartCoroutine(spawner.MusicRise());
					spawner.StartCoroutine(spawner.EnemySpawnWaveThirteen());
					spawner.StartCoroutine(spawner.CrawlerSpawnWaveThirteen());
					YieldDefault(1);
					return false;
				default:
					spawner.StartCoroutine(spawner.Countdown());
					return Yield(2, new WaitForSeconds(25));
				}
			}
		}
	}

	/// <summary>
	/// Enemy spawner with the same steps and 2 or 3 second waits as EnemySpawnLoop.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnBurst : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public EnemySpawnBurst(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new EnemySpawnBurstIterator(spawner);
		}

		[System.Serializable]
		internal sealed class EnemySpawnBurstIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject enemyPrefab;
			internal Transform spawnPoint;
			internal WaveSpawnerBackup spawner;

			public EnemySpawnBurstIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// The count resets on entry, rises by one on each return to state 2, and stops at
			/// amountEnemies.
			/// </summary>
			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					enemyPrefab = spawner.enemyPrefabs[Random.Range(0, spawner.enemyPrefabs.Length)];
					spawnPoint = spawner.spawnPoints[Random.Range(0, spawner.spawnPoints.Length)];
					Object.Instantiate(enemyPrefab, spawnPoint.position, spawnPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				// With 30 enemies and waits of 2 or 3 seconds, the loop runs between 60 and 90
				// seconds.
				if (spawnIndex < spawner.amountEnemies) {
					return Yield(2, new WaitForSeconds(Random.Range(2, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Crawler spawner with the same steps and fixed four-second gap as the other crawler loops.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnBurst : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public CrawlerSpawnBurst(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new CrawlerSpawnBurstIterator(spawner);
		}

		[System.Serializable]
		internal sealed class CrawlerSpawnBurstIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal int spawnIndex;
			internal GameObject crawlerPrefab;
			internal Transform crawlerPoint;
			internal WaveSpawnerBackup spawner;

			public CrawlerSpawnBurstIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			public override bool MoveNext() {
				if (_state == 1) {
					return false;
				}
				if (_state == 2) {
					// Empty crawlerPrefabs or crawlerPoints arrays make index 0 out of range and
					// throw here.
					crawlerPrefab = spawner.crawlerPrefabs[Random.Range(0, spawner.crawlerPrefabs.Length)];
					crawlerPoint = spawner.crawlerPoints[Random.Range(0, spawner.crawlerPoints.Length)];
					Object.Instantiate(crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
					spawnIndex++;
				} else {
					spawnIndex = 0;
				}
				if (spawnIndex < spawner.amountEnemiesCrawlers) {
					return Yield(2, new WaitForSeconds(Random.Range(4, 4)));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	/// <summary>
	/// Wave fourteen routine, following the same two-stage pattern with the largest counts in this
	/// file.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveFourteenSequence : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal WaveSpawnerBackup spawner;

		public WaveFourteenSequence(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new WaveFourteenSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed class WaveFourteenSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			internal WaveSpawnerBackup spawner;

			public WaveFourteenSequenceIterator(WaveSpawnerBackup spawner) {
				this.spawner = spawner;
			}

			/// <summary>
			/// The entry branch starts Countdown and waits 25 s. State 2 configures the round and
			/// starts the spawn coroutines before ending.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
				case 1:
					return false;
				case 2:
					spawner.roundRunning = true;
					GameObject.Find("UpgradeUn-Available").light.enabled = true;
					GameObject.Find("UpgradeAvailable").light.enabled = false;
					GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
					GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
					((TextMesh)spawner.waveText.GetComponent(typeof(TextMesh))).text = "14";
					spawner.wave1 = false;
					spawner.wave2 = false;
					spawner.wave3 = false;
					spawner.wave4 = false;
					spawner.wave5 = false;
					spawner.wave6 = false;
					spawner.wave7 = false;
					spawner.wave8 = false;
					spawner.wave9 = false;
					spawner.wave10 = false;
					spawner.wave11 = false;
					spawner.wave12 = false;
					spawner.wave13 = false;
					spawner.wave14 = true;
					spawner.wave15 = false;
					spawner.wave16 = false;
					spawner.wave17 = false;
					spawner.wave18 = false;
					spawner.wave19 = false;
					spawner.wave20 = false;
					// Set before the spawn coroutines below start, because each runs to its first
					// yield inside StartCoroutine.
					spawner.amountEnemies = 33;
					spawner.amountEnemiesCrawlers = 7;
					// 33 enemies plus 7 crawlers gives the 40 stored here. The enemy loop alone,
					// at 2 to 3 seconds per enemy, runs 66 to 99 seconds.
					spawner.enemiesAlive = 40;
					spawner.StartCoroutine(spawner.MusicRise());
					spawner.StartCoroutine(spawner.EnemySpawnWaveFourteen());
					spawner.StartCoroutine(spawner.CrawlerSpawnWaveFourteen());
					// The routine ends here, while the music and spawn coroutines continue
					// independently.
					YieldDefault(1);
					return false;
				default:
					spawner.StartCoroutine(spawner.Countdown());
					return Yield(2, new WaitForSeconds(25));
				}
			}
		}
	}

	[System.Serializable]
	internal sealed partial class EmptyWaveSequence : Boo.Lang.GenericGenerator<WaitForSeconds> {
		/// <summary>
		/// Spawner handed to each new iterator.
		/// </summary>
		internal WaveSpawnerBackup spawner;

		public EmptyWaveSequence(WaveSpawnerBackup spawner) {
			this.spawner = spawner;
		}

		/// <summary>
		/// Each call returns a new iterator bound to the same spawner.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator() {
			return new EmptyWaveSequenceIterator(spawner);
		}

		[System.Serializable]
		internal sealed partial class EmptyWaveSequenceIterator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator {
			/// <summary>
			/// Counter, prefab and point fields shaped like those of the spawn iterators, plus an
			/// owner reference to the spawner.
			/// </summary>
			internal int spawnIndex;
			internal GameObject prefab;
			internal Transform point;
			internal WaveSpawnerBackup owner;
		}
	}
}
