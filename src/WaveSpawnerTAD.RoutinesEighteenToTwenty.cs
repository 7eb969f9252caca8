/*
 * Runs waves eighteen, nineteen and the final boss wave twenty as Boo generator state machines
 * that Unity steps as coroutines. Each wave starter first yields the spawner's "Countdown"
 * coroutine, so the wave waits until it ends. It then marks the round running, switches the
 * upgrade-station lights and animation, shows the wave number, raises only its own waveN flag,
 * sets the spawn counts, and launches music plus one spawn routine per enemy type. Each spawn
 * routine re-reads its target count from the shared spawner fields on every step and places a
 * random prefab at a random point after a random wait. The boss starter plays a drop-pod sequence
 * and then spawns the boss itself.
 */
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

public partial class WaveSpawnerTAD : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Generator wrapper for wave eighteen. Its only job is handing out enumerators bound to the
    /// spawner; the wave logic lives in the nested enumerator.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveEighteenStarter : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        /// <summary>
        /// Owning spawner. GetEnumerator passes it to every enumerator it creates.
        /// </summary>
        internal WaveSpawnerTAD Spawner;

        public WaveEighteenStarter(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        /// <summary>
        /// Each call builds a new enumerator at its starting state. Enumerating twice would
        /// therefore run the countdown and the whole wave setup twice.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveEighteenStarter.WaveEighteenStarterEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class WaveEighteenStarterEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal WaveSpawnerTAD Spawner;

            public WaveEighteenStarterEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            /// <summary>
            /// On the first call the default branch starts Countdown and yields its Coroutine with
            /// state 2, so Unity resumes here only after Countdown finishes. State 2 does the whole
            /// wave setup in one step and ends. State 1 makes any later call return false.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        break;
                    }
                    default:
                    {
                        // Starting by name makes Unity look up a Countdown coroutine method on
                        // this same spawner. A coroutine started this way can also be stopped by
                        // that name.
                        return Yield(2, Spawner.StartCoroutine("Countdown"));
                    }
                }
                // Runs only after the countdown has completed. GameObject.Find returns null when
                // no active object has the name, so each object looked up below must exist and be
                // active at this moment.
                Spawner.roundRunning = true;
                ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = true;
                ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = false;
                // Lowers the upgrade station and shows its decoy, which matches the lights just
                // switched to the unavailable state.
                UnityEngine.GameObject.Find("Upgrade Station").animation.Play(
                    "UpgradeStation1Down");
                UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                ((UnityEngine.TextMesh)(Spawner.waveText.GetComponent(typeof(UnityEngine.TextMesh)))).
                    text = "18";
                // Every flag from wave1 to wave20 is written, leaving wave18 the only true one.
                // Stale flags from earlier waves are therefore cleared.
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
                Spawner.wave17 = false;
                Spawner.wave18 = true;
                Spawner.wave19 = false;
                Spawner.wave20 = false;
                // The spawn routines started below read these counts while they run, so they must
                // be set before those routines start. enemiesAlive is the total they will place:
                // 25 + 19 + 1 = 45.
                Spawner.amountEnemies = 25;
                Spawner.amountEnemiesCrawlers = 19;
                Spawner.amountEnemiesOrbs = 1;
                Spawner.enemiesAlive = 45;
                // StartCoroutine_Auto does not wait. The music and the three spawn routines run
                // side by side, and this starter finishes right after launching them.
                Spawner.StartCoroutine_Auto(Spawner.MusicRise());
                Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveEighteen());
                Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveEighteen());
                Spawner.StartCoroutine_Auto(Spawner.OrbSpawnWaveEighteen());
                // State 1 marks the routine finished, so any further MoveNext returns false at
                // once.
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-eighteen basic-enemy spawner. Each GetEnumerator call yields
    /// a new spawning run.
    /// </summary>
    [System.Serializable]
    internal sealed class EnemySpawnWaveEighteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public EnemySpawnWaveEighteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.EnemySpawnWaveEighteen2.EnemySpawnWaveEighteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class EnemySpawnWaveEighteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Number of enemies placed so far in this run. The first call resets it to 0.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject EnemyPrefab;
            internal UnityEngine.Transform SpawnPoint;
            internal WaveSpawnerTAD Spawner;

            public EnemySpawnWaveEighteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            /// <summary>
            /// The first call sets Index to 0 and yields a wait. Each resume in state 2 spawns one
            /// enemy and counts it. The loop continues until Index reaches amountEnemies, so every
            /// spawn happens after a wait and never at time zero.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        // The int overload of Random.Range excludes its upper bound, so any
                        // element can be picked. An empty array makes Range(0, 0) return 0, and
                        // the indexing then throws.
                        EnemyPrefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
                        SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
                        UnityEngine.Object.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // amountEnemies is re-read on each step, so changing it mid-wave changes how many
                // more enemies spawn. With 25 there are 25 waits, each followed by one spawn.
                if (Index < Spawner.amountEnemies)
                {
                    // Integer Range(2, 4) gives 2 or 3 seconds. Twenty-five waits therefore take
                    // 50 to 75 seconds in total.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(2, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-eighteen crawler spawner. It follows the same wait-then-spawn
    /// loop as the basic enemies.
    /// </summary>
    [System.Serializable]
    internal sealed class CrawlerSpawnWaveEighteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public CrawlerSpawnWaveEighteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.CrawlerSpawnWaveEighteen2.CrawlerSpawnWaveEighteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class CrawlerSpawnWaveEighteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Crawlers placed so far. The first call resets it to 0.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject CrawlerPrefab;
            internal UnityEngine.Transform CrawlerPoint;
            internal WaveSpawnerTAD Spawner;

            public CrawlerSpawnWaveEighteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        // Both the prefab and the crawler point are chosen independently at
                        // random. The same point can be used for several crawlers in a row.
                        CrawlerPrefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
                        CrawlerPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
                        UnityEngine.Object.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // With amountEnemiesCrawlers at 19, the loop runs 19 times.
                if (Index < Spawner.amountEnemiesCrawlers)
                {
                    // The integer Range(3, 4) can only return 3. Nineteen crawlers therefore
                    // arrive every 3 seconds, over 57 seconds.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(3, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-eighteen orb spawner.
    /// </summary>
    [System.Serializable]
    internal sealed class OrbSpawnWaveEighteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public OrbSpawnWaveEighteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.OrbSpawnWaveEighteen2.OrbSpawnWaveEighteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class OrbSpawnWaveEighteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Orbs placed so far. The first call resets it to 0.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject OrbPrefab;
            internal UnityEngine.Transform OrbPoint;
            internal WaveSpawnerTAD Spawner;

            public OrbSpawnWaveEighteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        OrbPrefab = Spawner.orbPrefabs[UnityEngine.Random.Range(0, Spawner.orbPrefabs.Length)];
                        OrbPoint = Spawner.orbPoints[UnityEngine.Random.Range(0, Spawner.orbPoints.Length)];
                        UnityEngine.Object.Instantiate(OrbPrefab, OrbPoint.position, OrbPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // With amountEnemiesOrbs at 1, a single orb spawns after one wait.
                if (Index < Spawner.amountEnemiesOrbs)
                {
                    // Integer Range(7, 10) gives 7, 8 or 9 seconds before each orb.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(7, 10)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for wave nineteen. Its enumerator repeats the wave-eighteen sequence with
    /// different values.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveNineteenStarter : Boo.Lang.GenericGenerator<UnityEngine.Coroutine>
    {
        internal WaveSpawnerTAD Spawner;

        public WaveNineteenStarter(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.Coroutine> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveNineteenStarter.WaveNineteenStarterEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class WaveNineteenStarterEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.Coroutine>, System.Collections.IEnumerator
        {
            internal WaveSpawnerTAD Spawner;

            public WaveNineteenStarterEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            /// <summary>
            /// Same three states as wave eighteen. The first call waits for Countdown, state 2 sets
            /// up the wave and ends, and state 1 returns false.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        break;
                    }
                    default:
                    {
                        return Yield(2, Spawner.StartCoroutine("Countdown"));
                    }
                }
                // Runs after Countdown finishes. The found objects must exist and be active, or
                // Find returns null.
                Spawner.roundRunning = true;
                ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = true;
                ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = false;
                UnityEngine.GameObject.Find("Upgrade Station").animation.Play(
                    "UpgradeStation1Down");
                UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                ((UnityEngine.TextMesh)(Spawner.waveText.GetComponent(typeof(UnityEngine.TextMesh)))).
                    text = "19";
                // Clears every wave flag except wave19, so only one wave is marked at a time.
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
                Spawner.wave17 = false;
                Spawner.wave18 = false;
                Spawner.wave19 = true;
                Spawner.wave20 = false;
                // Two more crawlers than wave eighteen. enemiesAlive matches the total to be
                // spawned: 25 + 21 + 1 = 47.
                Spawner.amountEnemies = 25;
                Spawner.amountEnemiesCrawlers = 21;
                Spawner.amountEnemiesOrbs = 1;
                Spawner.enemiesAlive = 47;
                // The music and the three spawners start concurrently. This routine does not wait
                // for them.
                Spawner.StartCoroutine_Auto(Spawner.MusicRise());
                Spawner.StartCoroutine_Auto(Spawner.EnemySpawnWaveNineteen());
                Spawner.StartCoroutine_Auto(Spawner.CrawlerSpawnWaveNineteen());
                Spawner.StartCoroutine_Auto(Spawner.OrbSpawnWaveNineteen());
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-nineteen basic-enemy spawner.
    /// </summary>
    [System.Serializable]
    internal sealed class EnemySpawnWaveNineteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public EnemySpawnWaveNineteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.EnemySpawnWaveNineteen2.EnemySpawnWaveNineteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class EnemySpawnWaveNineteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Enemies placed so far in this run.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject EnemyPrefab;
            internal UnityEngine.Transform SpawnPoint;
            internal WaveSpawnerTAD Spawner;

            public EnemySpawnWaveNineteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            /// <summary>
            /// Wait-then-spawn loop. The default branch resets Index, and state 2 spawns one enemy
            /// per resume.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        // Random picks as in wave eighteen. An empty prefab or point array makes
                        // the index throw.
                        EnemyPrefab = Spawner.enemyPrefabs[UnityEngine.Random.Range(0, Spawner.enemyPrefabs.Length)];
                        SpawnPoint = Spawner.spawnPoints[UnityEngine.Random.Range(0, Spawner.spawnPoints.Length)];
                        UnityEngine.Object.Instantiate(EnemyPrefab, SpawnPoint.position, SpawnPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // Twenty-five enemies, with the count re-read on each step.
                if (Index < Spawner.amountEnemies)
                {
                    // The wait is 2 or 3 whole seconds, since the int Range excludes 4.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(2, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-nineteen crawler spawner.
    /// </summary>
    [System.Serializable]
    internal sealed class CrawlerSpawnWaveNineteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public CrawlerSpawnWaveNineteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.CrawlerSpawnWaveNineteen2.CrawlerSpawnWaveNineteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class CrawlerSpawnWaveNineteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Crawlers placed so far.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject CrawlerPrefab;
            internal UnityEngine.Transform CrawlerPoint;
            internal WaveSpawnerTAD Spawner;

            public CrawlerSpawnWaveNineteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        CrawlerPrefab = Spawner.crawlerPrefabs[UnityEngine.Random.Range(0, Spawner.crawlerPrefabs.Length)];
                        CrawlerPoint = Spawner.crawlerPoints[UnityEngine.Random.Range(0, Spawner.crawlerPoints.Length)];
                        UnityEngine.Object.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // With 21 crawlers, the loop runs 21 times.
                if (Index < Spawner.amountEnemiesCrawlers)
                {
                    // Range(3, 4) always yields 3. Twenty-one crawlers take 63 seconds.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(3, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator wrapper for the wave-nineteen orb spawner.
    /// </summary>
    [System.Serializable]
    internal sealed class OrbSpawnWaveNineteen2 : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerTAD Spawner;

        public OrbSpawnWaveNineteen2(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.OrbSpawnWaveNineteen2.OrbSpawnWaveNineteenEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class OrbSpawnWaveNineteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Orbs placed so far.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject OrbPrefab;
            internal UnityEngine.Transform OrbPoint;
            internal WaveSpawnerTAD Spawner;

            public OrbSpawnWaveNineteenEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        OrbPrefab = Spawner.orbPrefabs[UnityEngine.Random.Range(0, Spawner.orbPrefabs.Length)];
                        OrbPoint = Spawner.orbPoints[UnityEngine.Random.Range(0, Spawner.orbPoints.Length)];
                        UnityEngine.Object.Instantiate(OrbPrefab, OrbPoint.position, OrbPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        Index = 0;
                        break;
                    }
                }
                // A single orb, as in wave eighteen.
                if (Index < Spawner.amountEnemiesOrbs)
                {
                    // The orb waits 7, 8 or 9 seconds.
                    return Yield(2, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(7, 10)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Yields YieldInstruction rather than Coroutine or WaitForSeconds, because this routine yields
    /// both kinds and both derive from it.
    /// </summary>
    [System.Serializable]
    internal sealed class WaveTwentyBossStarter : Boo.Lang.GenericGenerator<UnityEngine.YieldInstruction>
    {
        internal WaveSpawnerTAD Spawner;

        public WaveTwentyBossStarter(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.YieldInstruction> GetEnumerator()
        {
            return new WaveSpawnerTAD.WaveTwentyBossStarter.WaveTwentyBossStarterEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed class WaveTwentyBossStarterEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.YieldInstruction>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Bosses spawned so far. It is reset in state 3, not on the first call.
            /// </summary>
            internal int Index;
            internal UnityEngine.GameObject BossPrefab;
            internal UnityEngine.Transform BossSpawnPoint;
            internal WaveSpawnerTAD Spawner;

            public WaveTwentyBossStarterEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }

            /// <summary>
            /// Trace: the first call yields Countdown (state 2). State 2 sets up the wave, starts
            /// the drop pod and waits 4.5 s (state 3). State 3 starts the dust and falls into the
            /// loop, which waits 1 s (state 4). State 4 spawns the boss; Index then reaches 1, so
            /// the routine ends. The boss appears about 5.5 s after setup.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                    {
                        return false;
                    }
                    case 2:
                    {
                        // Setup runs only once Countdown has finished. It mirrors the other waves,
                        // adding the final-wave banner.
                        Spawner.roundRunning = true;
                        ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeUn-Available").light).enabled = true;
                        ((UnityEngine.Behaviour)UnityEngine.GameObject.Find("UpgradeAvailable").light).enabled = false;
                        UnityEngine.GameObject.Find("Upgrade Station").animation.Play(
                            "UpgradeStation1Down");
                        UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        ((UnityEngine.TextMesh)UnityEngine.GameObject.Find("BonusText").GetComponent(typeof(
                            UnityEngine.TextMesh))).text = "FINAL WAVE";
                        // Plays the BonusText object's default animation to show the banner.
                        UnityEngine.GameObject.Find("BonusText").animation.Play();
                        ((UnityEngine.TextMesh)(Spawner.waveText.GetComponent(typeof(UnityEngine.TextMesh)))).
                            text = "20";
                        // Clears every other wave flag, leaving wave20 the only true one.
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
                        Spawner.wave17 = false;
                        Spawner.wave18 = false;
                        Spawner.wave19 = false;
                        Spawner.wave20 = true;
                        // The boss is the only enemy in this wave, so enemiesAlive starts at 1.
                        Spawner.amountEnemiesBoss = 1;
                        Spawner.enemiesAlive = 1;
                        Spawner.StartCoroutine_Auto(Spawner.MusicRise());
                        // Starts the drop-pod, pod-feet and pod-door animations together. The 4.5
                        // s wait that follows gives them time to play before dust and the boss
                        // appear.
                        Spawner.bossOneDropPod.animation.Play();
                        UnityEngine.GameObject.Find("Drop pod.feets").animation.Play();
                        Spawner.bossOneDropPodDoor.animation.Play();
                        return Yield(3, new UnityEngine.WaitForSeconds(4.5f));
                    }
                    case 3:
                    {
                        // Turns on the pod dust emitter once the wait ends. Index is zeroed here,
                        // just before the spawn loop first reads it.
                        UnityEngine.GameObject.Find("PodDust3").particleEmitter.emit = true;
                        Index = 0;
                        break;
                    }
                    case 4:
                    {
                        // A random boss prefab and a random boss spawn point are chosen
                        // independently.
                        BossPrefab = Spawner.BossEnemyPrefabs[UnityEngine.Random.Range(0, Spawner.BossEnemyPrefabs.Length)];
                        BossSpawnPoint = Spawner.bossSpawnPoint[UnityEngine.Random.Range(0, Spawner.bossSpawnPoint.Length)];
                        UnityEngine.Object.Instantiate(BossPrefab, BossSpawnPoint.position, BossSpawnPoint.rotation);
                        ++Index;
                        break;
                    }
                    default:
                    {
                        return Yield(2, Spawner.StartCoroutine("Countdown"));
                    }
                }
                // With amountEnemiesBoss at 1, exactly one boss is spawned.
                if (Index < Spawner.amountEnemiesBoss)
                {
                    // Range(1, 1) returns its minimum when both bounds are equal, so the wait
                    // before each boss is 1 second.
                    return Yield(4, new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(1, 1)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    [System.Serializable]
    internal sealed partial class MissionTextGenerator : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// Owning spawner, handed to each enumerator created below.
        /// </summary>
        internal WaveSpawnerTAD Spawner;

        public MissionTextGenerator(WaveSpawnerTAD self_)
        {
            Spawner = self_;
        }

        /// <summary>
        /// Each call returns a new enumerator, so every enumeration starts over.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerTAD.MissionTextGenerator.MissionTextEnumerator(
                Spawner);
        }

        [System.Serializable]
        internal sealed partial class MissionTextEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Spawner whose fields and coroutines the mission-text routine works with.
            /// </summary>
            internal WaveSpawnerTAD Spawner;

            public MissionTextEnumerator(WaveSpawnerTAD self_)
            {
                Spawner = self_;
            }
        }
    }
}
