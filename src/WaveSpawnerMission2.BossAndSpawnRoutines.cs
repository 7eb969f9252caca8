/*
 * Runs the timed wave sequences of this spawner as Unity coroutines, each written as a nested
 * generator class whose enumerator steps a private Run iterator. The wave-ten and wave-eleven
 * routines count down 25 seconds on the shared countdown text, hide the upgrade station, mark
 * their wave as the only active one and set the enemy counters the spawner keeps. The boss routine
 * then spawns its boss itself after a drop-pod delay. The wave-eleven routine instead starts
 * separate enemy and crawler coroutines. The spawn enumerators read counts, prefab arrays and
 * spawn-point arrays from the owning spawner, so those must be set before the spawning starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class WaveSpawnerMission2 : MonoBehaviour
{
    internal sealed partial class BossWaveRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal sealed partial class BossWaveEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Inner iterator that holds the actual wave logic; it is built on the first MoveNext
            /// and advanced one step per call.
            /// </summary>
            private IEnumerator<UnityEngine.WaitForSeconds> sequence;

            /// <summary>
            /// Hands each wait yielded by Run out as this enumerator's Current and returns true.
            /// Once Run is exhausted, it resets Current to the default and returns false, which
            /// ends the coroutine.
            /// </summary>
            public override bool MoveNext()
            {
                // Run is created lazily, so none of its side effects happen until Unity first
                // advances the coroutine.
                if (sequence == null)
                {
                    sequence = Run();
                }
                if (sequence.MoveNext())
                {
                    return Yield(2, sequence.Current);
                }
                YieldDefault(1);
                return false;
            }

            private IEnumerator<UnityEngine.WaitForSeconds> Run()
            {
                // Counts from 25 down to 1 at one second per step, so the wave starts about 25
                // seconds after this routine begins. The beep plays only on 5, 4, 3, 2 and 1.
                for (int count = 25; count >= 1; count--)
                {
                    ((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = count.ToString();
                    Spawner.countDownText.animation.Play();
                    if (count <= 5)
                    {
                        Spawner.beepSound.audio.Play();
                    }
                    yield return new UnityEngine.WaitForSeconds(1f);
                }

                ((TextMesh)Spawner.countDownText.GetComponent(typeof(TextMesh))).text = System.String.Empty;
                // Each Find looks the object up by name on every call. Every named object must
                // exist in the scene with the component used here, or the access fails.
                UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
                UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = false;
                UnityEngine.GameObject.Find("WaveBeginning").animation.Play();
                UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
                UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
                UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                UnityEngine.GameObject.Find("BonusText").animation.Play();
                ((TextMesh)Spawner.waveText.GetComponent(typeof(TextMesh))).text = "10";
                Spawner.waveText.animation.Play();
                // Afterward exactly one wave flag is true, wave10, and all fourteen others are
                // cleared.
                Spawner.wave1 = false;
                Spawner.wave2 = false;
                Spawner.wave3 = false;
                Spawner.wave4 = false;
                Spawner.wave5 = false;
                Spawner.wave6 = false;
                Spawner.wave7 = false;
                Spawner.wave8 = false;
                Spawner.wave9 = false;
                Spawner.wave10 = true;
                Spawner.wave11 = false;
                Spawner.wave12 = false;
                Spawner.wave13 = false;
                Spawner.wave14 = false;
                Spawner.wave15 = false;
                // One boss is planned. The alive counter starts at the same value, so the tally
                // equals what the loop below spawns unless amountEnemiesBoss changes.
                Spawner.amountEnemiesBoss = 1;
                Spawner.enemiesAlive = 1;
                // StartCoroutine_Auto runs MusicRise as its own coroutine on the spawner, so this
                // routine carries on without waiting for it.
                Spawner.StartCoroutine_Auto(Spawner.MusicRise());
                Spawner.bossOneDropPod.animation.Play();
                Spawner.bossOneDropPodDoor.animation.Play();
                // Gives the drop-pod and door animations 4.5 seconds to play before the dust and
                // the boss appear.
                yield return new UnityEngine.WaitForSeconds(4.5f);

                UnityEngine.GameObject.Find("PodDust2").particleEmitter.emit = true;
                // CrawlerIndex, CrawlerPrefab and CrawlerPoint are fields rather than locals, so
                // the loop state survives across each yield.
                for (CrawlerIndex = 0; CrawlerIndex < Spawner.amountEnemiesBoss; CrawlerIndex++)
                {
                    // Unity's integer Random.Range returns min when min equals max, so this is
                    // always a 1 second wait before each boss spawns.
                    yield return new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(1, 1));
                    // Range(0, length) picks an index from 0 to length minus 1. An empty
                    // BossEnemyPrefabs or bossSpawnPoint array leaves no valid index.
                    CrawlerPrefab = Spawner.BossEnemyPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.BossEnemyPrefabs))];
                    CrawlerPoint = Spawner.bossSpawnPoint[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(Spawner.bossSpawnPoint))];
                    UnityEngine.Object.Instantiate(CrawlerPrefab, CrawlerPoint.position, CrawlerPoint.rotation);
                }
            }
        }
    }

    [System.Serializable]
    internal sealed class WaveElevenIntroRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The spawner whose fields and coroutines the enumerator drives; it is passed to each new
        /// enumerator.
        /// </summary>
        internal WaveSpawnerMission2 owner;

        public WaveElevenIntroRoutine(WaveSpawnerMission2 self_)
        {
            owner = self_;
        }

        /// <summary>
        /// Each call returns a fresh enumerator, so enumerating the routine again replays the whole
        /// intro from the start.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerMission2.WaveElevenIntroRoutine.WaveElevenIntroEnumerator(owner);
        }

        [System.Serializable]
        internal sealed class WaveElevenIntroEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            internal WaveSpawnerMission2 owner;

            private IEnumerator<UnityEngine.WaitForSeconds> sequence;

            public WaveElevenIntroEnumerator(WaveSpawnerMission2 self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Uses the same lazy forwarding to Run as the boss enumerator.
            /// </summary>
            public override bool MoveNext()
            {
                if (sequence == null)
                {
                    sequence = Run();
                }
                if (sequence.MoveNext())
                {
                    return Yield(2, sequence.Current);
                }
                YieldDefault(1);
                return false;
            }

            private IEnumerator<UnityEngine.WaitForSeconds> Run()
            {
                // SuppliesTwo starts before the countdown and runs alongside it on its own
                // coroutine.
                owner.StartCoroutine_Auto(owner.SuppliesTwo());
                for (int count = 25; count >= 1; count--)
                {
                    ((TextMesh)owner.countDownText.GetComponent(typeof(TextMesh))).text = count.ToString();
                    owner.countDownText.animation.Play();
                    if (count <= 5)
                    {
                        owner.beepSound.audio.Play();
                    }
                    yield return new UnityEngine.WaitForSeconds(1f);
                }

                ((TextMesh)owner.countDownText.GetComponent(typeof(TextMesh))).text = System.String.Empty;
                // Performs the same upgrade-station teardown as the boss wave, except that
                // BonusText is not animated.
                UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
                UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = false;
                UnityEngine.GameObject.Find("WaveBeginning").animation.Play();
                UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
                UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
                UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                ((TextMesh)owner.waveText.GetComponent(typeof(TextMesh))).text = "11";
                // The wave text set above reads 11, but unlike wave ten its animation is not
                // played. wave11 becomes the only true flag.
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
                owner.wave11 = true;
                owner.wave12 = false;
                owner.wave13 = false;
                owner.wave14 = false;
                owner.wave15 = false;
                // enemiesAlive is the sum of both spawn counts: 22 enemies plus 3 crawlers gives
                // 25.
                owner.amountEnemies = 22;
                owner.amountEnemiesCrawlers = 3;
                owner.enemiesAlive = 25;
                owner.StartCoroutine_Auto(owner.MusicRise());
                // Both spawners are started and left running. Run ends right after this, so the
                // intro routine finishes while spawning continues on the other coroutines.
                owner.StartCoroutine_Auto(owner.EnemySpawnWaveEleven());
                owner.StartCoroutine_Auto(owner.CrawlerSpawnWaveEleven());
            }
        }
    }

    [System.Serializable]
    internal sealed class EnemySpawnRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The spawner supplying the enemy count, prefabs and spawn points.
        /// </summary>
        internal WaveSpawnerMission2 owner;

        public EnemySpawnRoutine(WaveSpawnerMission2 self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerMission2.EnemySpawnRoutine.EnemySpawnEnumerator(owner);
        }

        [System.Serializable]
        internal sealed class EnemySpawnEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// The loop counter, along with the chosen prefab and transform below, is kept as a
            /// field so it persists between yields.
            /// </summary>
            internal int spawnIndex;

            internal UnityEngine.GameObject enemyPrefab;

            internal UnityEngine.Transform spawnTransform;

            internal WaveSpawnerMission2 owner;

            private IEnumerator<UnityEngine.WaitForSeconds> sequence;

            public EnemySpawnEnumerator(WaveSpawnerMission2 self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Uses the same lazy forwarding to Run as the other enumerators.
            /// </summary>
            public override bool MoveNext()
            {
                if (sequence == null)
                {
                    sequence = Run();
                }
                if (sequence.MoveNext())
                {
                    return Yield(2, sequence.Current);
                }
                YieldDefault(1);
                return false;
            }

            private IEnumerator<UnityEngine.WaitForSeconds> Run()
            {
                // The bound is reread from owner.amountEnemies on every pass, so changing it
                // mid-wave changes how many enemies still spawn.
                for (spawnIndex = 0; spawnIndex < owner.amountEnemies; spawnIndex++)
                {
                    // The wait comes before each spawn, and the integer Range excludes its max, so
                    // it is always 2 seconds: 22 enemies take 44 seconds.
                    yield return new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(2, 3));
                    // The prefab and the spawn point are picked independently. Either array being
                    // empty leaves no index to pick.
                    enemyPrefab = owner.enemyPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.enemyPrefabs))];
                    spawnTransform = owner.spawnPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.spawnPoints))];
                    UnityEngine.Object.Instantiate(enemyPrefab, spawnTransform.position, spawnTransform.rotation);
                }
            }
        }
    }

    [System.Serializable]
    internal sealed class CrawlerSpawnRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal WaveSpawnerMission2 owner;

        public CrawlerSpawnRoutine(WaveSpawnerMission2 self_)
        {
            owner = self_;
        }

        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerMission2.CrawlerSpawnRoutine.CrawlerSpawnEnumerator(owner);
        }

        [System.Serializable]
        internal sealed class CrawlerSpawnEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Kept as a field so the count survives between yields, as in the enemy enumerator.
            /// </summary>
            internal int spawnIndex;

            internal UnityEngine.GameObject crawlerPrefab;

            internal UnityEngine.Transform crawlerSpawnTransform;

            internal WaveSpawnerMission2 owner;

            private IEnumerator<UnityEngine.WaitForSeconds> sequence;

            public CrawlerSpawnEnumerator(WaveSpawnerMission2 self_)
            {
                owner = self_;
            }

            /// <summary>
            /// Uses the same lazy forwarding to Run as the other enumerators.
            /// </summary>
            public override bool MoveNext()
            {
                if (sequence == null)
                {
                    sequence = Run();
                }
                if (sequence.MoveNext())
                {
                    return Yield(2, sequence.Current);
                }
                YieldDefault(1);
                return false;
            }

            private IEnumerator<UnityEngine.WaitForSeconds> Run()
            {
                // Has the same shape as the enemy loop, but is driven by amountEnemiesCrawlers and
                // the crawler arrays.
                for (spawnIndex = 0; spawnIndex < owner.amountEnemiesCrawlers; spawnIndex++)
                {
                    // Always a 3 second wait, since the integer max is excluded. The 3 crawlers of
                    // wave eleven arrive over 9 seconds while enemies keep spawning alongside.
                    yield return new UnityEngine.WaitForSeconds((float)UnityEngine.Random.Range(3, 4));
                    // An empty crawlerPrefabs or crawlerPoints array leaves no valid index for
                    // these picks.
                    crawlerPrefab = owner.crawlerPrefabs[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.crawlerPrefabs))];
                    crawlerSpawnTransform = owner.crawlerPoints[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(owner.crawlerPoints))];
                    UnityEngine.Object.Instantiate(crawlerPrefab, crawlerSpawnTransform.position, crawlerSpawnTransform.rotation);
                }
            }
        }
    }

    [System.Serializable]
    internal sealed partial class PlaceholderRoutine : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        /// <summary>
        /// The spawner handed on to each enumerator this routine creates.
        /// </summary>
        internal WaveSpawnerMission2 owner;

        public PlaceholderRoutine(WaveSpawnerMission2 self_)
        {
            owner = self_;
        }

        /// <summary>
        /// Each call returns a new PlaceholderEnumerator bound to the same owner.
        /// </summary>
        public override System.Collections.Generic.IEnumerator<UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new WaveSpawnerMission2.PlaceholderRoutine.PlaceholderEnumerator(owner);
        }

        [System.Serializable]
        internal sealed partial class PlaceholderEnumerator : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            /// <summary>
            /// Holds the spawner passed in through the constructor.
            /// </summary>
            internal WaveSpawnerMission2 Spawner;

            public PlaceholderEnumerator(WaveSpawnerMission2 self_)
            {
                Spawner = self_;
            }
        }
    }
}
