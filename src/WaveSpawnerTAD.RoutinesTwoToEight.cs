/*
 * Runs waves two through eight as hand-written generator state machines that Unity drives as
 * coroutines. Each wave enumerator first yields a countdown coroutine, so its setup runs only
 * after that countdown has finished. Setup then locks the upgrade station, writes the wave number
 * into the wave text, leaves only its own waveN flag true, and stores the enemy totals on the
 * shared spawner. Waves two to five spawn their enemies in their own loop, while waves six to
 * eight start separate spawn coroutines and then end at once. The spawn loops read their limits
 * from the spawner's amountEnemies, amountEnemiesCrawlers and amountEnemiesBoss fields, so those
 * fields are what tie each wave's setup to its spawning.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityScript.Lang;
public partial class WaveSpawnerTAD : MonoBehaviour
{
    internal sealed partial class WaveTwoRoutine : GenericGenerator<YieldInstruction>
    {
        internal sealed partial class SpawnPointSequenceEnumerator : GenericGeneratorEnumerator<YieldInstruction>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Each call advances one step. The default branch runs first and yields the
            /// CountdownUpgrade coroutine. State 2 sets up the round, state 3 spawns one enemy, and
            /// state 1 marks the routine as done. States 2 and 3 both fall through to the loop test
            /// after the switch, which decides whether to wait again or finish.
            /// </summary>
            public override bool MoveNext()
            {
                // _state records where to resume. Yield(n, value) hands value to Unity as the
                // current item and stores n, so the next MoveNext enters case n. That is how the
                // local steps survive across frames.
                switch (_state)
                {
                    // This is the finished state set by YieldDefault(1), so any further call
                    // reports that there are no more items.
                    case 1:
                        return false;
                    case 2:
                        // This runs only after the countdown coroutine yielded by the default
                        // branch has completed. Unity resumes this enumerator only when that
                        // yielded Coroutine ends.
                        owner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        // GameObject.Find looks objects up by exact name on every call. The result
                        // is dereferenced directly, so each of these names must exist in the
                        // active scene when setup runs; renaming a scene object means changing the
                        // string here.
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)owner.waveText.GetComponent(typeof(TextMesh))).text = "2";
                        // Clears every wave flag except wave2, so after setup wave2 is the only
                        // one of wave1 to wave20 that is true.
                        owner.wave1 = false;
                        owner.wave2 = true;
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
                        owner.wave18 = false;
                        owner.wave19 = false;
                        owner.wave20 = false;
                        // amountEnemies bounds the spawn loop below. enemiesAlive starts at the
                        // same 5, which is one per enemy this routine creates.
                        owner.amountEnemies = 5;
                        owner.enemiesAlive = 5;
                        // MusicRise is started as its own coroutine and is not waited on, so the
                        // spawn loop begins in this same step.
                        owner.StartCoroutine_Auto(owner.MusicRise());
                        // The counter is reset here, after setup, so the loop below always starts
                        // from zero. The first enemy appears only after one wait.
                        index = 0;
                        break;
                    case 3:
                        // A random prefab and a random spawn point are picked independently. The
                        // integer Random.Range excludes its upper bound, so indices run from 0 to
                        // length minus 1. Both arrays need at least one element for the index to
                        // be valid.
                        enemy = owner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)owner.enemyPrefabs))];
                        spawnPoint = owner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)owner.spawnPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)enemy, spawnPoint.position, spawnPoint.rotation);
                        // The spawn is counted after Instantiate, so the loop test right after
                        // this sees it.
                        index++;
                        break;
                    default:
                        // On the first call, yields the CountdownUpgrade coroutine and sets state
                        // 2, so setup waits for that countdown. This wave waits on
                        // CountdownUpgrade, while waves three to eight wait on Countdown.
                        return Yield(2, (YieldInstruction)owner.StartCoroutine("CountdownUpgrade"));
                }
                // This loop test is shared by states 2 and 3. With amountEnemies 5, index goes
                // from 0 to 4 through five waits and five spawns; on the sixth check, 5 < 5 fails
                // and the routine ends.
                if (index < owner.amountEnemies)
                {
                    // The integer Random.Range(2, 3) can only return 2 because the maximum is
                    // exclusive. Each gap is therefore 2 seconds, and five enemies take about 10
                    // seconds after setup.
                    return Yield(3, (YieldInstruction)new WaitForSeconds((float)UnityEngine.Random.Range(2, 3)));
                }
                // Moves to state 1, so repeated MoveNext calls keep returning false.
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wraps the wave-three state machine. The spawner passed in is given to every enumerator this
    /// wrapper creates, and each GetEnumerator call starts a fresh run from the default branch.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveThreeRoutine : GenericGenerator<YieldInstruction>
    {
        /// <summary>
        /// This is the spawner whose flags, counts, arrays and coroutines the wave uses.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public WaveThreeRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        /// <summary>
        /// Returns a new enumerator on every call, so each run keeps its own spawnedCount and
        /// _state.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<YieldInstruction> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveThreeRoutine.WaveThreeEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveThreeEnumerator : GenericGeneratorEnumerator<YieldInstruction>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Counts the enemies this run has instantiated. It is set to 0 during setup, before
            /// the loop first checks it.
            /// </summary>
            internal int spawnedCount;
            /// <summary>
            /// The prefab and point are fields so they persist between MoveNext calls, although
            /// each is used only within the step that picks it.
            /// </summary>
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerTAD spawner;
            public WaveThreeEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// Follows the same sequence as wave two. The default branch yields Countdown, state 2
            /// sets up, state 3 spawns one enemy, and state 1 ends the routine.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "3";
                        // Leaves wave3 as the only true flag among wave1 to wave20.
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = true;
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
                        spawner.wave14 = false;
                        spawner.wave15 = false;
                        spawner.wave16 = false;
                        spawner.wave17 = false;
                        spawner.wave18 = false;
                        spawner.wave19 = false;
                        spawner.wave20 = false;
                        // Eight enemies are spawned and 8 are counted as alive, so the two values
                        // start equal.
                        spawner.amountEnemies = 8;
                        spawner.enemiesAlive = 8;
                        // MusicRise runs alongside the wave and is not awaited.
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        spawnedCount = 0;
                        break;
                    case 3:
                        enemyPrefab = spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.enemyPrefabs))];
                        spawnPoint = spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.spawnPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        // Setup is held until the Countdown coroutine finishes.
                        return Yield(2, (YieldInstruction)spawner.StartCoroutine("Countdown"));
                }
                // With amountEnemies 8, there are eight 2-second waits, each followed by a spawn,
                // before 8 < 8 ends the loop. That takes about 16 seconds in all.
                if (spawnedCount < spawner.amountEnemies)
                {
                    // The integer Random.Range(2, 3) always gives 2, so the gap is fixed.
                    return Yield(3, (YieldInstruction)new WaitForSeconds((float)UnityEngine.Random.Range(2, 3)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wave four keeps the wave-three pattern but raises the count to ten enemies.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveFourRoutine : GenericGenerator<YieldInstruction>
    {
        /// <summary>
        /// Passed through to every WaveFourEnumerator that GetEnumerator creates.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public WaveFourRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<YieldInstruction> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveFourRoutine.WaveFourEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveFourEnumerator : GenericGeneratorEnumerator<YieldInstruction>, System.Collections.IEnumerator
        {
            /// <summary>
            /// This run's spawn counter, set to 0 in setup.
            /// </summary>
            internal int spawnedCount;
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerTAD spawner;
            public WaveFourEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// Steps: the default branch awaits Countdown, state 2 sets up, state 3 spawns once per
            /// call, and state 1 is done.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "4";
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = false;
                        // Only wave4 stays true among the twenty wave flags.
                        spawner.wave4 = true;
                        spawner.wave5 = false;
                        spawner.wave6 = false;
                        spawner.wave7 = false;
                        spawner.wave8 = false;
                        spawner.wave9 = false;
                        spawner.wave10 = false;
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
                        // Ten to spawn and ten counted alive. At 2 seconds per spawn, the loop
                        // runs for about 20 seconds.
                        spawner.amountEnemies = 10;
                        spawner.enemiesAlive = 10;
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        spawnedCount = 0;
                        break;
                    case 3:
                        // Both arrays need at least one element, since Random.Range(0, 0) returns
                        // 0.
                        enemyPrefab = spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.enemyPrefabs))];
                        spawnPoint = spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.spawnPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        return Yield(2, (YieldInstruction)spawner.StartCoroutine("Countdown"));
                }
                // The loop ends on the eleventh check, when 10 < 10 fails.
                if (spawnedCount < spawner.amountEnemies)
                {
                    return Yield(3, (YieldInstruction)new WaitForSeconds((float)UnityEngine.Random.Range(2, 3)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// The boss wave plays a drop-pod sequence instead of the regular spawn loop. It spawns from
    /// the boss arrays, counted against amountEnemiesBoss.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveFiveBossRoutine : GenericGenerator<YieldInstruction>
    {
        internal WaveSpawnerTAD spawner;
        public WaveFiveBossRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<YieldInstruction> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveFiveBossRoutine.WaveFiveBossEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveFiveBossEnumerator : GenericGeneratorEnumerator<YieldInstruction>, System.Collections.IEnumerator
        {
            /// <summary>
            /// This counter is reset in state 3, after the pod wait, rather than during setup.
            /// </summary>
            internal int spawnedCount;
            internal GameObject bossPrefab;
            /// <summary>
            /// Holds the boss spawn point picked in state 4.
            /// </summary>
            internal Transform bossSpawnPoint6;
            internal WaveSpawnerTAD spawner;
            public WaveFiveBossEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// Adds a timed pod step between setup and spawning. The default branch yields
            /// Countdown, and state 2 sets up and starts the pod animations. State 3 runs 4.5
            /// seconds later and starts the dust, state 4 spawns the boss, and state 1 ends.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        // Plays the default animation of the BonusText object. Only this wave does
                        // so among the routines here.
                        GameObject.Find("BonusText").animation.Play();
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "5";
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = false;
                        spawner.wave4 = false;
                        // Only wave5 remains true among the wave flags.
                        spawner.wave5 = true;
                        spawner.wave6 = false;
                        spawner.wave7 = false;
                        spawner.wave8 = false;
                        spawner.wave9 = false;
                        spawner.wave10 = false;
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
                        // Only amountEnemiesBoss is set here. amountEnemies keeps the value from
                        // the previous wave and is not read by this routine.
                        spawner.amountEnemiesBoss = 1;
                        // One boss, so one enemy is counted alive.
                        spawner.enemiesAlive = 1;
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        // The pod, feet and door animations all start in the same frame.
                        spawner.bossOneDropPod.animation.Play();
                        GameObject.Find("Drop pod.feets").animation.Play();
                        spawner.bossOneDropPodDoor.animation.Play();
                        // This returns directly instead of breaking to the loop test, so nothing
                        // spawns until the 4.5-second wait ends and state 3 runs.
                        return Yield(3, (YieldInstruction)new WaitForSeconds(4.5f));
                    case 3:
                        // Dust emission is switched on when the pod wait ends. Nothing in this
                        // routine switches it off.
                        GameObject.Find("PodDust1").particleEmitter.emit = true;
                        spawnedCount = 0;
                        break;
                    case 4:
                        // Picks from BossEnemyPrefabs and bossSpawnPoint, and both arrays need at
                        // least one element.
                        bossPrefab = spawner.BossEnemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.BossEnemyPrefabs))];
                        bossSpawnPoint6 = spawner.bossSpawnPoint[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.bossSpawnPoint))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)bossPrefab, bossSpawnPoint6.position, bossSpawnPoint6.rotation);
                        // Counting this spawn makes the next loop test end the routine.
                        spawnedCount++;
                        break;
                    default:
                        return Yield(2, (YieldInstruction)spawner.StartCoroutine("Countdown"));
                }
                // With amountEnemiesBoss 1, state 3 finds 0 < 1 and waits. State 4 then spawns,
                // and 1 < 1 ends the routine. The boss therefore appears 1 second after the dust
                // starts, or 5.5 seconds after setup.
                if (spawnedCount < spawner.amountEnemiesBoss)
                {
                    // Random.Range(1, 1) returns its minimum when both bounds are equal, so this
                    // wait is always 1 second.
                    return Yield(4, (YieldInstruction)new WaitForSeconds((float)UnityEngine.Random.Range(1, 1)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wave six yields Coroutine values and hands all spawning to separate coroutines instead of
    /// looping itself.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveSixRoutine : GenericGenerator<Coroutine>
    {
        /// <summary>
        /// Passed to every WaveSixEnumerator that this wrapper creates.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public WaveSixRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveSixRoutine.WaveSixEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveSixEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator
        {
            internal WaveSpawnerTAD spawner;
            public WaveSixEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// There are only two steps. The default branch starts SuppliesOne and yields
            /// Countdown. State 2 sets up, launches the spawn coroutines and ends at once.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "6";
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = false;
                        spawner.wave4 = false;
                        spawner.wave5 = false;
                        // Leaves wave6 as the only true wave flag.
                        spawner.wave6 = true;
                        spawner.wave7 = false;
                        spawner.wave8 = false;
                        spawner.wave9 = false;
                        spawner.wave10 = false;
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
                        // The regular and crawler counts are stored on the spawner, where spawn
                        // loops read them. enemiesAlive is their sum: 10 + 2 = 12.
                        spawner.amountEnemies = 10;
                        spawner.amountEnemiesCrawlers = 2;
                        spawner.enemiesAlive = 12;
                        // None of these four coroutines is awaited. They run in parallel, so the
                        // wave continues after this enumerator has finished.
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        spawner.StartCoroutine_Auto(spawner.NewEnemy());
                        spawner.StartCoroutine_Auto(spawner.EnemySpawnWaveSix());
                        spawner.StartCoroutine_Auto(spawner.CrawlerSpawnWaveSix());
                        // The routine ends immediately after the launches, so anything yielding
                        // this routine resumes in the next frame, not when the wave is over.
                        YieldDefault(1);
                        return false;
                    default:
                        // SuppliesOne starts before the countdown and runs alongside it without
                        // being awaited.
                        spawner.StartCoroutine_Auto(spawner.SuppliesOne());
                        // Setup waits for Countdown to finish, as in the other waves.
                        return Yield(2, spawner.StartCoroutine("Countdown"));
                }
            }
        }
    }

    /// <summary>
    /// Spawns regular enemies one at a time until the spawner's amountEnemies count is reached. It
    /// changes no wave flags, lights or counters on the spawner.
    /// </summary>
    [System.Serializable]
    internal sealed class EnemySpawnRoutine : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The spawner whose enemyPrefabs, spawnPoints and amountEnemies this loop uses.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public EnemySpawnRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.EnemySpawnRoutine.EnemySpawnEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class EnemySpawnEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Counts this run's spawns. It is reset to 0 in the default branch.
            /// </summary>
            internal int spawnedCount;
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerTAD spawner;
            public EnemySpawnEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// The default branch resets the counter, and each later pass through state 2 spawns
            /// one enemy. The test after the switch decides whether to wait again or finish.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // enemyPrefabs and spawnPoints must both contain at least one element.
                        enemyPrefab = spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.enemyPrefabs))];
                        spawnPoint = spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.spawnPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        // The first call spawns nothing. It only resets the counter and falls
                        // through to the wait, so the first enemy appears 2 seconds after start.
                        spawnedCount = 0;
                        break;
                }
                // amountEnemies is re-read on every check, so changing it while this loop runs
                // changes how many more enemies spawn. With 10, the loop spawns ten enemies over
                // about 20 seconds.
                if (spawnedCount < spawner.amountEnemies)
                {
                    // The integer Random.Range(2, 3) always returns 2.
                    return Yield(2, new WaitForSeconds((float)UnityEngine.Random.Range(2, 3)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Uses the same loop as the regular spawner, but takes crawler prefabs, places them at crawler
    /// points, and is bounded by amountEnemiesCrawlers.
    /// </summary>
    [System.Serializable]
    internal sealed class CrawlerSpawnRoutine : GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerTAD spawner;
        public CrawlerSpawnRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.CrawlerSpawnRoutine.CrawlerSpawnEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class CrawlerSpawnEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Counts this run's crawler spawns; reset in the default branch.
            /// </summary>
            internal int spawnedCount;
            internal GameObject crawlerPrefab;
            internal Transform crawlerPoint;
            internal WaveSpawnerTAD spawner;
            public CrawlerSpawnEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// The default branch resets the counter, state 2 spawns one crawler per call, and
            /// state 1 is finished.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // crawlerPrefabs and crawlerPoints each need at least one element.
                        crawlerPrefab = spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.crawlerPrefabs))];
                        crawlerPoint = spawner.crawlerPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.crawlerPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        spawnedCount = 0;
                        break;
                }
                // With amountEnemiesCrawlers 2, the loop waits 4 seconds, spawns, waits 4 seconds,
                // spawns, and then 2 < 2 ends it. That is 8 seconds in all.
                if (spawnedCount < spawner.amountEnemiesCrawlers)
                {
                    // Random.Range(4, 4) returns 4, so the gap between crawlers is always 4
                    // seconds.
                    return Yield(2, new WaitForSeconds((float)UnityEngine.Random.Range(4, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wave seven follows wave six's hand-off pattern. It does not start NewEnemy or SuppliesOne.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveSevenRoutine : GenericGenerator<Coroutine>
    {
        internal WaveSpawnerTAD spawner;
        public WaveSevenRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveSevenRoutine.WaveSevenEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveSevenEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator
        {
            internal WaveSpawnerTAD spawner;
            public WaveSevenEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// The default branch awaits Countdown; state 2 sets up, launches two spawn coroutines
            /// and ends.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "7";
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = false;
                        spawner.wave4 = false;
                        spawner.wave5 = false;
                        spawner.wave6 = false;
                        // Only wave7 stays true among the wave flags.
                        spawner.wave7 = true;
                        spawner.wave8 = false;
                        spawner.wave9 = false;
                        spawner.wave10 = false;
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
                        // 13 regular enemies plus 2 crawlers gives an enemiesAlive of 15.
                        spawner.amountEnemies = 13;
                        spawner.amountEnemiesCrawlers = 2;
                        spawner.enemiesAlive = 15;
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        // Both spawn coroutines are launched without waiting, and they run in
                        // parallel with each other.
                        spawner.StartCoroutine_Auto(spawner.EnemySpawnWaveSeven());
                        spawner.StartCoroutine_Auto(spawner.CrawlerSpawnWaveSeven());
                        YieldDefault(1);
                        return false;
                    default:
                        // Only the countdown is awaited before setup; no supplies coroutine is
                        // started for this wave.
                        return Yield(2, spawner.StartCoroutine("Countdown"));
                }
            }
        }
    }

    /// <summary>
    /// A regular-enemy loop whose gap between spawns varies, unlike the fixed 2-second loops above.
    /// </summary>
    [System.Serializable]
    internal sealed class EnemySpawnWaveSevenRoutine : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// Handed to each EnemyTrickleEnumerator that GetEnumerator builds.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public EnemySpawnWaveSevenRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.EnemySpawnWaveSevenRoutine.EnemyTrickleEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class EnemyTrickleEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// This run's spawn count; starts at 0 in the default branch.
            /// </summary>
            internal int spawnedCount;
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerTAD spawner;
            public EnemyTrickleEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// The default branch resets the counter, state 2 spawns one enemy per call, and the
            /// test after the switch either waits again or ends.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        enemyPrefab = spawner.enemyPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.enemyPrefabs))];
                        spawnPoint = spawner.spawnPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.spawnPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)enemyPrefab, spawnPoint.position, spawnPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        // The first call only resets the counter and waits, so no enemy spawns
                        // until the first gap has passed.
                        spawnedCount = 0;
                        break;
                }
                // amountEnemies is read live from the spawner on every check.
                if (spawnedCount < spawner.amountEnemies)
                {
                    // The integer Random.Range(2, 4) returns 2 or 3, so each gap is 2 or 3
                    // seconds. Thirteen enemies take between 26 and 39 seconds.
                    return Yield(2, new WaitForSeconds((float)UnityEngine.Random.Range(2, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// A crawler loop with the same effect as the one above: fixed 4-second gaps, bounded by
    /// amountEnemiesCrawlers.
    /// </summary>
    [System.Serializable]
    internal sealed class CrawlerSpawnWaveSevenRoutine : GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerTAD spawner;
        public CrawlerSpawnWaveSevenRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.CrawlerSpawnWaveSevenRoutine.CrawlerTrickleEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class CrawlerTrickleEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Counts crawlers spawned in this run; reset in the default branch.
            /// </summary>
            internal int spawnedCount;
            internal GameObject crawlerPrefab;
            internal Transform crawlerPoint;
            internal WaveSpawnerTAD spawner;
            public CrawlerTrickleEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // crawlerPrefabs and crawlerPoints must not be empty.
                        crawlerPrefab = spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.crawlerPrefabs))];
                        crawlerPoint = spawner.crawlerPoints[UnityEngine.Random.Range(0, Extensions.get_length((Array)spawner.crawlerPoints))];
                        UnityEngine.Object.Instantiate((UnityEngine.Object)crawlerPrefab, crawlerPoint.position, crawlerPoint.rotation);
                        spawnedCount++;
                        break;
                    default:
                        spawnedCount = 0;
                        break;
                }
                // With 2 crawlers, the loop finishes after two 4-second waits.
                if (spawnedCount < spawner.amountEnemiesCrawlers)
                {
                    // The gap is fixed at 4 seconds because both bounds are equal.
                    return Yield(2, new WaitForSeconds((float)UnityEngine.Random.Range(4, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wave eight repeats wave seven's pattern with larger counts.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveEightRoutine : GenericGenerator<Coroutine>
    {
        internal WaveSpawnerTAD spawner;
        public WaveEightRoutine(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        public override System.Collections.Generic.IEnumerator<Coroutine> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveEightRoutine.WaveEightEnumerator(spawner);
        }
        [System.Serializable]
        internal sealed class WaveEightEnumerator : GenericGeneratorEnumerator<Coroutine>, System.Collections.IEnumerator
        {
            internal WaveSpawnerTAD spawner;
            public WaveEightEnumerator(WaveSpawnerTAD self_)
            {
                spawner = self_;
            }
            /// <summary>
            /// The default branch awaits Countdown; state 2 sets up, launches the spawn coroutines
            /// and finishes in the same step.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        spawner.roundRunning = true;
                        ((Light)GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((Light)GameObject.Find("UpgradeAvailable").light).enabled = false;
                        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((TextMesh)(object)spawner.waveText.GetComponent(typeof(TextMesh))).text = "8";
                        spawner.wave1 = false;
                        spawner.wave2 = false;
                        spawner.wave3 = false;
                        spawner.wave4 = false;
                        spawner.wave5 = false;
                        spawner.wave6 = false;
                        spawner.wave7 = false;
                        // Leaves wave8 as the only true wave flag.
                        spawner.wave8 = true;
                        spawner.wave9 = false;
                        spawner.wave10 = false;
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
                        // 15 regular enemies plus 3 crawlers gives an enemiesAlive of 18.
                        spawner.amountEnemies = 15;
                        spawner.amountEnemiesCrawlers = 3;
                        spawner.enemiesAlive = 18;
                        spawner.StartCoroutine_Auto(spawner.MusicRise());
                        // The spawn coroutines run in parallel and are not awaited by this
                        // routine.
                        spawner.StartCoroutine_Auto(spawner.EnemySpawnWaveEight());
                        spawner.StartCoroutine_Auto(spawner.CrawlerSpawnWaveEight());
                        YieldDefault(1);
                        return false;
                    default:
                        // Setup runs only after the Countdown coroutine completes.
                        return Yield(2, spawner.StartCoroutine("Countdown"));
                }
            }
        }
    }

    [System.Serializable]
    internal sealed partial class EnemySpawnLoopThree : GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The spawner given to each iterator that this wrapper creates.
        /// </summary>
        internal WaveSpawnerTAD spawner;
        public EnemySpawnLoopThree(WaveSpawnerTAD self_)
        {
            spawner = self_;
        }
        /// <summary>
        /// Each call builds a new iterator bound to the same spawner, so every run has its own
        /// counters and state.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.EnemySpawnLoopThree.EnemySpawnLoopThreeIterator(spawner);
        }
        [System.Serializable]
        internal sealed partial class EnemySpawnLoopThreeIterator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// spawnCount, enemyPrefab and selectedPoint are fields so that they keep their values
            /// between steps of the iterator.
            /// </summary>
            internal int spawnCount;
            internal GameObject enemyPrefab;
            internal Transform selectedPoint;
            /// <summary>
            /// The spawner this iterator acts on, set once by the constructor.
            /// </summary>
            internal WaveSpawnerTAD owner;
            public EnemySpawnLoopThreeIterator(WaveSpawnerTAD self_)
            {
                owner = self_;
            }
        }
    }
}
