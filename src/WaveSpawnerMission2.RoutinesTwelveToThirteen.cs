/*
 * Runs the between-wave countdowns and the spawning for waves twelve and thirteen. Each countdown
 * ticks once a second from 25 down to 1, updating the countdown text and beeping on the last five
 * ticks. It then hides the upgrade station cues, sets only its own wave flag to true, sets the
 * enemy and crawler quotas and the alive count, and starts music and two spawn coroutines on the
 * spawner. Each spawn enumerator waits, instantiates a random prefab at a random point, and
 * repeats until its counter reaches the spawner's quota. All of them read and write the same
 * spawner's fields, and each generator class only builds a new enumerator bound to that spawner.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class WaveSpawnerMission2 : UnityEngine.MonoBehaviour
{
    internal sealed partial class PlaceholderRoutine : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal sealed partial class PlaceholderEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Runs the wave-twelve countdown as a state machine. The first call, with a state
            /// outside 2–25, shows 25 and resumes at state 2. A state s from 2 to 25 shows 26 − s
            /// and resumes at s + 1, so the display reads 25, 24 … 1 before state 26 starts the
            /// wave.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        // State 1 is the finished state set by YieldDefault below, so any later
                        // MoveNext keeps returning false.
                        return false;
                    case 26:
                        this.Spawner.countDownText.GetComponent<TextMesh>().text = String.Empty;
                        // Each object is looked up by name at every wave start. If a named object
                        // is absent from the scene, Find returns null and the member access
                        // throws, leaving the wave start half done.
                        UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
                        UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = false;
                        UnityEngine.GameObject.Find("WaveBeginning").animation.Play();
                        UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
                        UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
                        UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        // The HUD wave number is a literal string and is not derived from the
                        // flags.
                        this.Spawner.waveText.GetComponent<TextMesh>().text = "12";
                        // After these assignments exactly one of the fifteen wave flags is true,
                        // so code reading them sees wave twelve as the only current wave.
                        this.Spawner.wave1 = false;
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
                        this.Spawner.wave12 = true;
                        this.Spawner.wave13 = false;
                        this.Spawner.wave14 = false;
                        this.Spawner.wave15 = false;
                        // The spawn enumerators read both quotas at every step. enemiesAlive is
                        // their sum, 25 + 5 = 30, and must be changed to match if either quota
                        // changes.
                        this.Spawner.amountEnemies = 25;
                        this.Spawner.amountEnemiesCrawlers = 5;
                        this.Spawner.enemiesAlive = 30;
                        // These coroutines are started on the spawner rather than yielded, so
                        // music and both spawners run alongside each other and keep going after
                        // this countdown ends on the next line.
                        this.Spawner.StartCoroutine(this.Spawner.MusicRise());
                        this.Spawner.StartCoroutine(this.Spawner.EnemySpawnWaveTwelve());
                        this.Spawner.StartCoroutine(this.Spawner.CrawlerSpawnWaveTwelve());
                        // Moving to state 1 stops a later MoveNext from starting the wave a second
                        // time.
                        YieldDefault(1);
                        return false;
                    default:
                        // Example: state 20 gives 6 seconds left and resumes at state 21. That
                        // step gives 5, the first value that beeps.
                        int secondsLeft = (_state >= 2 && _state <= 25) ? 26 - _state : 25;
                        this.Spawner.countDownText.GetComponent<TextMesh>().text = secondsLeft.ToString();
                        this.Spawner.countDownText.animation.Play();
                        if (secondsLeft <= 5)
                        {
                            this.Spawner.beepSound.audio.Play();
                        }
                        // 27 − secondsLeft is the current state plus one, or 2 on the first call.
                        // The one-second wait spaces the ticks.
                        return Yield(27 - secondsLeft, new WaitForSeconds(1));
                }
            }
        }
    }

    /// <summary>
    /// Generator for wave twelve's regular enemies. Each enumeration gets its own counter, so a
    /// restarted enumeration spawns a full quota again.
    /// </summary>
    [Serializable]
    internal sealed class EnemySpawnTwelveEnumerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerMission2 Spawner;

        public EnemySpawnTwelveEnumerator(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new EnemySpawnWaveTwelveEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed class EnemySpawnWaveTwelveEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal int enemyIndex;
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerMission2 spawner;

            public EnemySpawnWaveTwelveEnumerator(WaveSpawnerMission2 spawner)
            {
                this.spawner = spawner;
            }

            /// <summary>
            /// The first call resets the counter and, if the quota is above zero, waits before the
            /// first spawn. Each resume at state 2 spawns one enemy and then decides whether to
            /// wait again. With amountEnemies at 25 that makes 25 spawns, and a quota of zero or
            /// less ends the coroutine with no spawns.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // Prefab and spawn point are drawn independently. The int overload of
                        // Random.Range excludes its maximum, so every index is in range, but an
                        // empty array still gives index 0 and throws.
                        this.enemyPrefab = this.spawner.enemyPrefabs[UnityEngine.Random.Range(0, this.spawner.enemyPrefabs.Length)];
                        this.spawnPoint = this.spawner.spawnPoints[UnityEngine.Random.Range(0, this.spawner.spawnPoints.Length)];
                        UnityEngine.Object.Instantiate(this.enemyPrefab, this.spawnPoint.position, this.spawnPoint.rotation);
                        // The counter goes up after Instantiate, so the check below counts
                        // completed spawns.
                        this.enemyIndex++;
                        break;
                    default:
                        this.enemyIndex = 0;
                        break;
                }
                // The quota is read again at every step, so changing it mid-wave changes how many
                // more enemies appear.
                if (this.enemyIndex < this.spawner.amountEnemies)
                {
                    // Random.Range(2, 3) with ints always returns 2, so every wait is two seconds
                    // and 25 enemies take 50 seconds.
                    return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator for wave twelve's crawlers. It uses the same loop as the enemy generator but draws
    /// from the crawler prefabs and crawler points under its own quota.
    /// </summary>
    [Serializable]
    internal sealed class CrawlerSpawnTwelveEnumerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerMission2 Spawner;

        public CrawlerSpawnTwelveEnumerator(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new CrawlerSpawnWaveTwelveEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed class CrawlerSpawnWaveTwelveEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal int crawlerIndex;
            internal GameObject crawlerPrefab;
            internal Transform crawlerPoint;
            internal WaveSpawnerMission2 spawner;

            public CrawlerSpawnWaveTwelveEnumerator(WaveSpawnerMission2 spawner)
            {
                this.spawner = spawner;
            }

            /// <summary>
            /// Follows the enemy spawner's states: reset on the first call, one crawler for each
            /// resume at state 2, and a stop once crawlerIndex reaches amountEnemiesCrawlers.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        this.crawlerPrefab = this.spawner.crawlerPrefabs[UnityEngine.Random.Range(0, this.spawner.crawlerPrefabs.Length)];
                        this.crawlerPoint = this.spawner.crawlerPoints[UnityEngine.Random.Range(0, this.spawner.crawlerPoints.Length)];
                        UnityEngine.Object.Instantiate(this.crawlerPrefab, this.crawlerPoint.position, this.crawlerPoint.rotation);
                        this.crawlerIndex++;
                        break;
                    default:
                        this.crawlerIndex = 0;
                        break;
                }
                if (this.crawlerIndex < this.spawner.amountEnemiesCrawlers)
                {
                    // Random.Range(3, 4) with ints always returns 3, so five crawlers take 15
                    // seconds.
                    return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Wave-thirteen countdown generator. Its enumerator has the same timing as wave twelve's but
    /// sets its own flag, quotas and spawn coroutines.
    /// </summary>
    [Serializable]
    internal sealed class Wave13Countdown : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerMission2 Spawner;

        public Wave13Countdown(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new Wave13CountdownEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed class Wave13CountdownEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal WaveSpawnerMission2 Spawner;

            public Wave13CountdownEnumerator(WaveSpawnerMission2 spawner)
            {
                this.Spawner = spawner;
            }

            /// <summary>
            /// Same states as the wave-twelve countdown: 25 one-second ticks with beeps on the last
            /// five, then the wave start at state 26 and the finished state 1.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 26:
                        this.Spawner.countDownText.GetComponent<TextMesh>().text = String.Empty;
                        UnityEngine.GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
                        UnityEngine.GameObject.Find("UpgradeBeam").renderer.enabled = false;
                        UnityEngine.GameObject.Find("WaveBeginning").animation.Play();
                        UnityEngine.GameObject.Find("UpgradeUn-Available").light.enabled = true;
                        UnityEngine.GameObject.Find("UpgradeAvailable").light.enabled = false;
                        UnityEngine.GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
                        UnityEngine.GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
                        // The wave number is written directly and must match the flag set below.
                        this.Spawner.waveText.GetComponent<TextMesh>().text = "13";
                        this.Spawner.wave1 = false;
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
                        this.Spawner.wave13 = true;
                        this.Spawner.wave14 = false;
                        this.Spawner.wave15 = false;
                        // 30 regular enemies plus 5 crawlers gives the alive count of 35.
                        this.Spawner.amountEnemies = 30;
                        this.Spawner.amountEnemiesCrawlers = 5;
                        this.Spawner.enemiesAlive = 35;
                        this.Spawner.StartCoroutine(this.Spawner.MusicRise());
                        // Started on the spawner, so all three coroutines keep running after this
                        // countdown finishes.
                        this.Spawner.StartCoroutine(this.Spawner.EnemySpawnWaveThirteen());
                        this.Spawner.StartCoroutine(this.Spawner.CrawlerSpawnWaveThirteen());
                        YieldDefault(1);
                        return false;
                    default:
                        // Same mapping as wave twelve: state s in 2–25 shows 26 − s, and any other
                        // state reaching here shows 25.
                        int secondsLeft = (_state >= 2 && _state <= 25) ? 26 - _state : 25;
                        this.Spawner.countDownText.GetComponent<TextMesh>().text = secondsLeft.ToString();
                        this.Spawner.countDownText.animation.Play();
                        if (secondsLeft <= 5)
                        {
                            this.Spawner.beepSound.audio.Play();
                        }
                        return Yield(27 - secondsLeft, new WaitForSeconds(1));
                }
            }
        }
    }

    /// <summary>
    /// Generator for wave thirteen's regular enemies. It differs from wave twelve's only in the
    /// quota it finds on the spawner.
    /// </summary>
    [Serializable]
    internal sealed class EnemySpawnThirteenEnumerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerMission2 Spawner;

        public EnemySpawnThirteenEnumerator(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new EnemySpawnWaveThirteenEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed class EnemySpawnWaveThirteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal int enemyIndex;
            internal GameObject enemyPrefab;
            internal Transform spawnPoint;
            internal WaveSpawnerMission2 spawner;

            public EnemySpawnWaveThirteenEnumerator(WaveSpawnerMission2 spawner)
            {
                this.spawner = spawner;
            }

            /// <summary>
            /// Resets the counter on the first call and spawns one enemy for each resume at state
            /// 2. With a quota of 30 it ends after 30 spawns.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        // An empty enemyPrefabs or spawnPoints array makes the index 0 out of
                        // range and throws.
                        this.enemyPrefab = this.spawner.enemyPrefabs[UnityEngine.Random.Range(0, this.spawner.enemyPrefabs.Length)];
                        this.spawnPoint = this.spawner.spawnPoints[UnityEngine.Random.Range(0, this.spawner.spawnPoints.Length)];
                        UnityEngine.Object.Instantiate(this.enemyPrefab, this.spawnPoint.position, this.spawnPoint.rotation);
                        this.enemyIndex++;
                        break;
                    default:
                        this.enemyIndex = 0;
                        break;
                }
                if (this.enemyIndex < this.spawner.amountEnemies)
                {
                    // The wait is always two seconds, so 30 enemies take 60 seconds.
                    return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(2, 3)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    /// <summary>
    /// Generator for wave thirteen's crawlers, using the same crawler loop as wave twelve.
    /// </summary>
    [Serializable]
    internal sealed class CrawlerSpawnThirteenEnumerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal WaveSpawnerMission2 Spawner;

        public CrawlerSpawnThirteenEnumerator(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new CrawlerSpawnWaveThirteenEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed class CrawlerSpawnWaveThirteenEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            internal int crawlerIndex;
            internal GameObject crawlerPrefab;
            internal Transform crawlerPoint;
            internal WaveSpawnerMission2 spawner;

            public CrawlerSpawnWaveThirteenEnumerator(WaveSpawnerMission2 spawner)
            {
                this.spawner = spawner;
            }

            /// <summary>
            /// Resets the counter on the first call and spawns one crawler for each resume at state
            /// 2 until amountEnemiesCrawlers is reached.
            /// </summary>
            public override bool MoveNext()
            {
                switch (_state)
                {
                    case 1:
                        return false;
                    case 2:
                        this.crawlerPrefab = this.spawner.crawlerPrefabs[UnityEngine.Random.Range(0, this.spawner.crawlerPrefabs.Length)];
                        this.crawlerPoint = this.spawner.crawlerPoints[UnityEngine.Random.Range(0, this.spawner.crawlerPoints.Length)];
                        UnityEngine.Object.Instantiate(this.crawlerPrefab, this.crawlerPoint.position, this.crawlerPoint.rotation);
                        this.crawlerIndex++;
                        break;
                    default:
                        this.crawlerIndex = 0;
                        break;
                }
                if (this.crawlerIndex < this.spawner.amountEnemiesCrawlers)
                {
                    // Always a three-second wait, since the int overload excludes 4.
                    return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(3, 4)));
                }
                YieldDefault(1);
                return false;
            }
        }
    }

    [Serializable]
    internal sealed partial class CountdownSequence : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        /// <summary>
        /// The spawner handed to each new enumerator.
        /// </summary>
        internal WaveSpawnerMission2 Spawner;

        public CountdownSequence(WaveSpawnerMission2 spawner)
        {
            this.Spawner = spawner;
        }

        /// <summary>
        /// Each call returns a new enumerator, so every enumeration starts from the enumerator's
        /// initial state.
        /// </summary>
        public override IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new CountdownEnumerator(this.Spawner);
        }

        [Serializable]
        internal sealed partial class CountdownEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
            /// <summary>
            /// Holds the spawner this enumerator acts on, under the name Owner rather than Spawner.
            /// </summary>
            internal WaveSpawnerMission2 Owner;

            public CountdownEnumerator(WaveSpawnerMission2 spawner)
            {
                this.Owner = spawner;
            }
        }
    }
}
