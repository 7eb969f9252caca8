/*
 * Runs waves four to nine as generator coroutines on the spawner, built on Boo.Lang's generator
 * classes. Each GetEnumerator returns a fresh enumerator, and its MoveNext switches on _state;
 * Unity resumes it after each WaitForSeconds it yields. A wave routine starts the spawner's
 * Countdown and waits 25 seconds. It then puts the scene into round mode, shows the wave number
 * and sets exactly one of wave1..wave20 to true. It also writes the spawn quotas and enemiesAlive
 * on the shared spawner. Waves four and five spawn inside their own routine. Waves six to nine
 * start separate enemy and crawler routines that run side by side and read those quotas back from
 * the spawner, so the quotas must be written before those routines start.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;
using Boo.Lang;

public partial class WaveSpawnerBackup : MonoBehaviour
{
	internal sealed partial class WaveFourRoutine
	{
				internal sealed partial class WaveFourRoutineEnumerator
		{
			/// <summary>
			/// Wave four as a resumable state machine. State 0 starts the countdown, state 2 sets
			/// up the round, and state 3 spawns one enemy. The shared tail after the switch decides
			/// whether to wait and spawn again or to finish.
			/// </summary>
			public override bool MoveNext()
			{
				// Yield stores the next state together with the value to hand back, so the next
				// MoveNext call resumes at that case. States 0, 2 and 3 are the only live ones.
				switch (this._state)
				{
				    // First call: Countdown runs as its own coroutine, while this routine only
				    // waits out the same 25 seconds before the round begins.
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        // Round setup. The scene must contain active objects with exactly these
				        // names and components, because GameObject.Find returns null when no
				        // active object matches and the member access that follows would then
				        // fail.
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        // Lowers the upgrade station and shows its decoy in its place, together
				        // with the light swap above, while the round runs.
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "4";
				        // Exactly one wave flag is true after this block. Any other code that
				        // branches on these flags sees wave four only.
				        Spawner.wave1 = false;
				        Spawner.wave2 = false;
				        Spawner.wave3 = false;
				        Spawner.wave4 = true;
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
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // Quota read by the loop check below. enemiesAlive is set to the same 10
				        // because this wave spawns no crawlers or boss.
				        Spawner.amountEnemies = 10;
				        Spawner.enemiesAlive = 10;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        // Reset before the first check so the loop counts from zero. Setup falls
				        // through to the tail with 0 < 10 and so waits before the first spawn.
				        SpawnCount = 0;
				        break;
				    case 3:
				        // Picks a random prefab and spawn point. Random.Range with integer bounds
				        // excludes the upper bound, so indices run from 0 to length-1. Both arrays
				        // need at least one entry, and their elements must cast to GameObject and
				        // Transform.
				        ChosenPrefab = (GameObject) Spawner.enemyPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.enemyPrefabs))];
				        SpawnPoint = (Transform) Spawner.spawnPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.spawnPoints))];
				        GameObject.Instantiate(ChosenPrefab, SpawnPoint.position, SpawnPoint.rotation);
				        // Counted after the spawn, so the check below sees how many have already
				        // been placed.
				        SpawnCount++;
				        break;
				    // Any other state, including 1 after completion, ends the routine, so extra
				    // MoveNext calls are harmless.
				    default:
				        return false;
				}
				// The quota is read from the spawner on every pass, not copied, so a change to
				// amountEnemies during the wave changes how many spawn.
				if (SpawnCount < Spawner.amountEnemies)
				{
				    // Integer Random.Range(2, 3) always returns 2, so enemies appear 2 seconds
				    // apart. Trace: spawns come at 2, 4, …, 20 seconds after setup, and the tenth
				    // spawn makes 10 < 10 false, so the routine ends.
				    return this.Yield(3, new WaitForSeconds((float)Random.Range(2, 3)));
				}
				// Marks the routine finished in state 1, which the default case treats as ended.
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Wave five: a single boss wave, with a drop-pod sequence played before the boss appears.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveFiveRoutine : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The spawner this generator was made for. It is passed into every enumerator that
		/// GetEnumerator creates.
		/// </summary>
		internal WaveSpawnerBackup Owner;
		
		public WaveFiveRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		/// <summary>
		/// Each call builds a new enumerator at state 0 with its own counters, so enumerating twice
		/// runs the whole wave twice.
		/// </summary>
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveFiveRoutine.WaveFiveRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class WaveFiveRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Keeps the spawner so MoveNext can reach its fields, prefabs and coroutines.
			/// </summary>
			public WaveFiveRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			/// <summary>
			/// Number of bosses placed so far in this run. Compared against amountEnemiesBoss.
			/// </summary>
			internal int SpawnedCount;
			
			internal GameObject EnemyPrefab;
			
			internal UnityEngine.Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			/// <summary>
			/// State 0 runs the countdown, state 2 sets up the round and starts the pod animations,
			/// state 3 starts the dust after the pod lands, and state 4 spawns a boss.
			/// </summary>
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        // The 25-second wait matches the other waves, so every wave gives the same
				        // break before it starts.
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        // Plays the default animation of BonusText. Only this wave in the file
				        // does so.
				        GameObject.Find("BonusText").animation.Play();
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "5";
				        Spawner.wave1 = false;
				        Spawner.wave2 = false;
				        Spawner.wave3 = false;
				        Spawner.wave4 = false;
				        Spawner.wave5 = true;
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
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // Only the boss quota is written here. amountEnemies keeps whatever value
				        // it had before, and this routine never reads it.
				        Spawner.amountEnemiesBoss = 1;
				        // One enemy alive at the start, matching the single boss this wave spawns.
				        Spawner.enemiesAlive = 1;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        // Starts the drop-pod, feet and door animations together, then waits 4.5
				        // seconds before the dust and the boss spawn.
				        Spawner.bossOneDropPod.animation.Play();
				        GameObject.Find("Drop pod.feets").animation.Play();
				        Spawner.bossOneDropPodDoor.animation.Play();
				        return this.Yield(3, new WaitForSeconds(4.50f));
				    case 3:
				        // Turns on the pod's particle emitter once the wait ends. The emitter
				        // stays on because nothing here turns it off.
				        GameObject.Find("PodDust1").particleEmitter.emit = true;
				        // Reset after the pod sequence so the boss count starts from zero. The
				        // tail then sees 0 < 1 and yields once more.
				        SpawnedCount = 0;
				        break;
				    case 4:
				        // Picks from the boss arrays, not the normal ones. Both need at least one
				        // entry.
				        EnemyPrefab = (GameObject) Spawner.BossEnemyPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.BossEnemyPrefabs))];
				        SpawnPoint = (Transform) Spawner.bossSpawnPoint[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.bossSpawnPoint))];
				        GameObject.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				// With a quota of 1 the loop runs once: wait, spawn, then count 1 < 1 is false and
				// the routine ends.
				if (SpawnedCount < Spawner.amountEnemiesBoss)
				{
				    // Integer Random.Range(1, 1) returns 1 when the bounds are equal. The boss
				    // therefore appears 1 second after the dust starts, about 5.5 seconds after
				    // setup.
				    return this.Yield(4, new WaitForSeconds((float)Random.Range(1, 1)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Wave six sets up the round and then hands spawning to two parallel routines, one for regular
	/// enemies and one for crawlers.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveSixRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public WaveSixRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveSixRoutine.WaveSixRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class WaveSixRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public WaveSixRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    // SuppliesOne starts here, before the countdown, so it runs during the
				    // 25-second break.
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.SuppliesOne());
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "6";
				        Spawner.wave1 = false;
				        Spawner.wave2 = false;
				        Spawner.wave3 = false;
				        Spawner.wave4 = false;
				        Spawner.wave5 = false;
				        Spawner.wave6 = true;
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
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // Two quotas this time. enemiesAlive is their sum, 10 + 2 = 12. It must
				        // match what the two spawn routines will place.
				        Spawner.amountEnemies = 10;
				        Spawner.amountEnemiesCrawlers = 2;
				        Spawner.enemiesAlive = 12;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        // NewEnemy is started only by this wave in this file. The two spawn
				        // routines start after the quotas above are set, because they read them on
				        // every pass.
				        Spawner.StartCoroutine_Auto(Spawner.NewEnemy());
				        Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveSix());
				        Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveSix());
				        // This routine finishes right after starting the spawners. It does not
				        // wait for them, so the wave continues without it.
				        this.YieldDefault(1);
				        return false;
				}
				// Reached for state 1 or any unknown state, which ends the routine.
				return false;
			}
		}
	}
	
	/// <summary>
	/// Regular-enemy spawner for wave six. It places amountEnemies enemies at random spawn points,
	/// 2 seconds apart.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnWaveSixRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public EnemySpawnWaveSixRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.EnemySpawnWaveSixRoutine.EnemySpawnWaveSixRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class EnemySpawnWaveSixRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public EnemySpawnWaveSixRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal int SpawnedCount;
			
			internal GameObject EnemyPrefab;
			
			internal UnityEngine.Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        // The first call only resets the count. The tail then waits before the
				        // first spawn, so nothing appears the moment the routine starts.
				        SpawnedCount = 0;
				        break;
				    case 2:
				        EnemyPrefab = (GameObject) Spawner.enemyPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.enemyPrefabs))];
				        SpawnPoint = (Transform) Spawner.spawnPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.spawnPoints))];
				        GameObject.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				// Reads the spawner's live amountEnemies, 10 when wave six has just set it.
				if (SpawnedCount < Spawner.amountEnemies)
				{
				    // Integer Random.Range(2, 3) always gives 2 seconds. The ten spawns come at 2
				    // through 20 seconds.
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(2, 3)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Crawler spawner for wave six. It uses its own prefab and point arrays and its own quota, and
	/// runs alongside the enemy spawner.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnWaveSixRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public CrawlerSpawnWaveSixRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.CrawlerSpawnWaveSixRoutine.CrawlerSpawnWaveSixRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class CrawlerSpawnWaveSixRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public CrawlerSpawnWaveSixRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal int SpawnedCount;
			
			internal GameObject CrawlerPrefab;
			
			internal UnityEngine.Transform CrawlerPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        SpawnedCount = 0;
				        break;
				    case 2:
				        // Random indices run from 0 to length-1. crawlerPrefabs and crawlerPoints
				        // each need at least one entry.
				        CrawlerPrefab = (GameObject) Spawner.crawlerPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPrefabs))];
				        CrawlerPoint = (Transform) Spawner.crawlerPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPoints))];
				        GameObject.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				// Reads amountEnemiesCrawlers from the spawner, 2 in wave six, so two crawlers are
				// placed.
				if (SpawnedCount < Spawner.amountEnemiesCrawlers)
				{
				    // Integer Random.Range(4, 4) returns 4. Crawlers appear 4 and 8 seconds after
				    // the routine starts.
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(4, 4)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Wave seven follows the wave six pattern without SuppliesOne or NewEnemy, and starts its own
	/// pair of spawn routines.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveSevenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public WaveSevenRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveSevenRoutine.WaveSevenRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class WaveSevenRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public WaveSevenRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "7";
				        Spawner.wave1 = false;
				        Spawner.wave2 = false;
				        Spawner.wave3 = false;
				        Spawner.wave4 = false;
				        Spawner.wave5 = false;
				        Spawner.wave6 = false;
				        Spawner.wave7 = true;
				        Spawner.wave8 = false;
				        Spawner.wave9 = false;
				        Spawner.wave10 = false;
				        Spawner.wave11 = false;
				        Spawner.wave12 = false;
				        Spawner.wave13 = false;
				        Spawner.wave14 = false;
				        Spawner.wave15 = false;
				        Spawner.wave16 = false;
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // 13 enemies plus 2 crawlers gives the enemiesAlive of 15.
				        Spawner.amountEnemies = 13;
				        Spawner.amountEnemiesCrawlers = 2;
				        Spawner.enemiesAlive = 15;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        // Both routines are started only after the quotas above are written, since
				        // they read them from the spawner.
				        Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveSeven());
				        Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveSeven());
				        this.YieldDefault(1);
				        return false;
				}
				return false;
			}
		}
	}
	
	/// <summary>
	/// Regular-enemy spawner for wave seven. It differs from wave six only in the wait between
	/// spawns.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnWaveSevenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public EnemySpawnWaveSevenRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.EnemySpawnWaveSevenRoutine.EnemySpawnWaveSevenRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class EnemySpawnWaveSevenRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public EnemySpawnWaveSevenRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal int SpawnedCount;
			
			internal GameObject EnemyPrefab;
			
			internal UnityEngine.Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        SpawnedCount = 0;
				        break;
				    case 2:
				        EnemyPrefab = (GameObject) Spawner.enemyPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.enemyPrefabs))];
				        SpawnPoint = (Transform) Spawner.spawnPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.spawnPoints))];
				        GameObject.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				if (SpawnedCount < Spawner.amountEnemies)
				{
				    // Integer Random.Range(2, 4) excludes 4, so each gap is 2 or 3 seconds.
				    // Thirteen spawns take from 26 to 39 seconds in total.
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(2, 4)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Crawler spawner for wave seven. Its timing matches wave six: 4 seconds before each crawler.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnWaveSevenRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;

		public CrawlerSpawnWaveSevenRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.CrawlerSpawnWaveSevenRoutine.CrawlerSpawnWaveSevenRoutineEnumerator(Owner);
		}

		[System.Serializable]
				internal sealed class CrawlerSpawnWaveSevenRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public CrawlerSpawnWaveSevenRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}

			internal int SpawnedCount;

			internal GameObject CrawlerPrefab;

			internal UnityEngine.Transform CrawlerPoint;

			internal WaveSpawnerBackup Spawner;

			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        SpawnedCount = 0;
				        break;
				    case 2:
				        CrawlerPrefab = (GameObject) Spawner.crawlerPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPrefabs))];
				        CrawlerPoint = (Transform) Spawner.crawlerPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPoints))];
				        GameObject.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				// amountEnemiesCrawlers is 2 in wave seven, giving crawlers at 4 and 8 seconds.
				if (SpawnedCount < Spawner.amountEnemiesCrawlers)
				{
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(4, 4)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Wave eight raises both quotas and uses its own pair of spawn routines.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveEightRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public WaveEightRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveEightRoutine.WaveEightRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class WaveEightRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public WaveEightRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "8";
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
				        Spawner.wave16 = false;
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // 15 enemies plus 3 crawlers gives the enemiesAlive of 18.
				        Spawner.amountEnemies = 15;
				        Spawner.amountEnemiesCrawlers = 3;
				        Spawner.enemiesAlive = 18;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveEight());
				        Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveEight());
				        this.YieldDefault(1);
				        return false;
				}
				return false;
			}
		}
	}
	
	/// <summary>
	/// Regular-enemy spawner for wave eight. It also runs for wave nine, which starts the same
	/// routine.
	/// </summary>
	[System.Serializable]
	internal sealed class EnemySpawnWaveEightRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public EnemySpawnWaveEightRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.EnemySpawnWaveEightRoutine.EnemySpawnWaveEightRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class EnemySpawnWaveEightRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public EnemySpawnWaveEightRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal int SpawnedCount;
			
			internal GameObject EnemyPrefab;
			
			internal UnityEngine.Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        SpawnedCount = 0;
				        break;
				    case 2:
				        EnemyPrefab = (GameObject) Spawner.enemyPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.enemyPrefabs))];
				        SpawnPoint = (Transform) Spawner.spawnPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.spawnPoints))];
				        GameObject.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				// The quota comes from the spawner, so the same routine places 15 in wave eight
				// and 17 in wave nine.
				if (SpawnedCount < Spawner.amountEnemies)
				{
				    // Integer Random.Range(3, 3) returns 3, so spawns are evenly 3 seconds apart.
				    // Fifteen enemies take 45 seconds.
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(3, 3)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Crawler spawner for wave eight. Wave nine also starts it, and its count follows
	/// amountEnemiesCrawlers.
	/// </summary>
	[System.Serializable]
	internal sealed class CrawlerSpawnWaveEightRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public CrawlerSpawnWaveEightRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.CrawlerSpawnWaveEightRoutine.CrawlerSpawnWaveEightRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class CrawlerSpawnWaveEightRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public CrawlerSpawnWaveEightRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal int SpawnedCount;
			
			internal GameObject CrawlerPrefab;
			
			internal UnityEngine.Transform CrawlerPoint;
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        SpawnedCount = 0;
				        break;
				    case 2:
				        CrawlerPrefab = (GameObject) Spawner.crawlerPrefabs[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPrefabs))];
				        CrawlerPoint = (Transform) Spawner.crawlerPoints[Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.crawlerPoints))];
				        GameObject.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
				        SpawnedCount++;
				        break;
				    default:
				        return false;
				}
				if (SpawnedCount < Spawner.amountEnemiesCrawlers)
				{
				    // A fixed 4-second gap. Three crawlers appear at 4, 8 and 12 seconds.
				    return this.Yield(2, new WaitForSeconds((float)Random.Range(4, 4)));
				}
				this.YieldDefault(1);
				return false;
			}
		}
	}
	
	/// <summary>
	/// Wave nine raises the quotas again and reuses the wave eight spawn routines.
	/// </summary>
	[System.Serializable]
	internal sealed class WaveNineRoutine : GenericGenerator<WaitForSeconds>
	{
		internal WaveSpawnerBackup Owner;
		
		public WaveNineRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new WaveSpawnerBackup.WaveNineRoutine.WaveNineRoutineEnumerator(Owner);
		}
		
		[System.Serializable]
				internal sealed class WaveNineRoutineEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public WaveNineRoutineEnumerator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			internal WaveSpawnerBackup Spawner;
			
			public override bool MoveNext()
			{
				switch (this._state)
				{
				    case 0:
				        Spawner.StartCoroutine_Auto(Spawner.Countdown());
				        return this.Yield(2, new WaitForSeconds(25f));
				    case 2:
				        Spawner.roundRunning = true;
				        ((Behaviour) (GameObject.Find("UpgradeUn-Available")).light).enabled = true;
				        ((Behaviour) (GameObject.Find("UpgradeAvailable")).light).enabled = false;
				        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
				        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
				        ((TextMesh) Spawner.waveText.GetComponent(typeof(TextMesh))).text = "9";
				        Spawner.wave1 = false;
				        Spawner.wave2 = false;
				        Spawner.wave3 = false;
				        Spawner.wave4 = false;
				        Spawner.wave5 = false;
				        Spawner.wave6 = false;
				        Spawner.wave7 = false;
				        Spawner.wave8 = false;
				        Spawner.wave9 = true;
				        Spawner.wave10 = false;
				        Spawner.wave11 = false;
				        Spawner.wave12 = false;
				        Spawner.wave13 = false;
				        Spawner.wave14 = false;
				        Spawner.wave15 = false;
				        Spawner.wave16 = false;
				        Spawner.wave17 = false;
				        Spawner.wave18 = false;
				        Spawner.wave19 = false;
				        Spawner.wave20 = false;
				        // 17 enemies plus 3 crawlers gives the enemiesAlive of 20.
				        Spawner.amountEnemies = 17;
				        Spawner.amountEnemiesCrawlers = 3;
				        Spawner.enemiesAlive = 20;
				        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
				        // These are the wave eight routines. They read the quotas just written, so
				        // they place 17 enemies 3 seconds apart and 3 crawlers 4 seconds apart.
				        Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveEight());
				        Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveEight());
				        this.YieldDefault(1);
				        return false;
				}
				return false;
			}
		}
	}
	
	[System.Serializable]
	internal sealed partial class EnemySpawnWaveNineRoutine : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The spawner that each enumerator built by GetEnumerator receives.
		/// </summary>
		internal WaveSpawnerBackup Owner;
		
		public EnemySpawnWaveNineRoutine(WaveSpawnerBackup self_)
		{
			this.Owner = self_;
		}
		
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			// Returns a new iterator each call, so every run starts with fresh counters.
			return new WaveSpawnerBackup.EnemySpawnWaveNineRoutine.EnemySpawnWaveIterator(Owner);
		}
		
		[System.Serializable]
				internal sealed partial class EnemySpawnWaveIterator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public EnemySpawnWaveIterator(WaveSpawnerBackup self_)
			{
				this.Spawner = self_;
			}
			
			/// <summary>
			/// Per-run state for the iterator: how many enemies have been placed so far, plus the
			/// most recently picked prefab and spawn point.
			/// </summary>
			internal int SpawnedCount;
			
			internal GameObject EnemyPrefab;
			
			internal UnityEngine.Transform SpawnPoint;
			
			internal WaveSpawnerBackup Spawner;
		}
	}
}
