/*
 * Runs the countdowns that lead into waves six and seven, then spawns each wave's enemies over
 * time. Each countdown coroutine shows 25 down to 1 on a text mesh, one second per number, with a
 * beep on the last five. It then switches the upgrade station cues off, marks its wave as the only
 * active one, sets the enemy counts and starts that wave's two spawn coroutines. The spawn loops
 * read those count fields on every pass, so the countdown must write them before starting the
 * loops.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour {
    /// <summary>
    /// Countdown for wave six. It takes about 25 seconds: each number stays up for one second, and
    /// the wave starts after the wait that follows "1". Unlike the wave-seven countdown, it also
    /// starts SuppliesOne and, at the end, NewEnemy.
    /// </summary>
    IEnumerator CountdownAtStart1_b() {
        // SuppliesOne starts before the first number appears, so it runs alongside the whole
        // countdown instead of waiting for it.
        StartCoroutine_Auto(SuppliesOne());
        // Each step sets the text and then replays the text's default animation, so every number
        // gets its own effect.
        countDownText.GetComponent<TextMesh>().text = "25";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "24";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "23";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "22";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "21";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "20";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "19";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "18";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "17";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "16";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "15";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "14";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "13";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "12";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "11";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "10";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "9";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "8";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "7";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "6";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        // From 5 down to 1 the beep is played as well, so the player hears only the last five
        // seconds.
        countDownText.GetComponent<TextMesh>().text = "5";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "4";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "3";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "2";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "1";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        // Clearing the text after the final one-second wait removes the "1" just as the wave
        // begins.
        countDownText.GetComponent<TextMesh>().text = string.Empty;
        // The upgrade marker, beam and "available" light are turned off and the "unavailable"
        // light is turned on, which shows the station as closed during the wave. Each object is
        // looked up by its scene name, so renaming one in the scene breaks this lookup.
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
        GameObject.Find("UpgradeBeam").renderer.enabled = false;
        GameObject.Find("WaveBeginning").animation.Play();
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        // Plays the named clip "UpgradeStation1Down" rather than the object's default animation.
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "6";
        // Exactly one wave flag is true after this block. Any code that checks these flags sees
        // wave six as the current wave.
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = true;
        wave7 = false;
        wave8 = false;
        wave9 = false;
        wave10 = false;
        wave11 = false;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        // enemiesAlive is the sum of the two spawn counts: 10 regular enemies plus 2 crawlers
        // gives 12. If either count changes, this total must change with it.
        amountEnemies = 10;
        amountEnemiesCrawlers = 2;
        enemiesAlive = 12;
        // The spawn coroutines start only after the counts above are set, because their loop
        // conditions read amountEnemies and amountEnemiesCrawlers.
        StartCoroutine_Auto(MusicRise());
        StartCoroutine_Auto(NewEnemy());
        StartCoroutine_Auto(EnemySpawnWaveSix());
        StartCoroutine_Auto(CrawlerSpawnWaveSix());
    }
    /// <summary>
    /// Spawns amountEnemies regular enemies, one after each wait. The wait comes before the spawn,
    /// so with 10 enemies the first appears 2 seconds into the wave and the last at about 20
    /// seconds.
    /// </summary>
    IEnumerator EnemySpawnWaveSix() {
        var Index = 0;
        // The limit is read from the field on every pass, not copied at the start. Changing
        // amountEnemies while this loop runs changes how many enemies spawn.
        while (Index < amountEnemies) {
            // The integer overload of Random.Range excludes its upper bound, so Range(2, 3) always
            // returns 2 and every wait is 2 seconds.
            yield return new WaitForSeconds(Random.Range(2, 3));
            // The prefab and the spawn point are picked separately and uniformly at random, so any
            // enemy can appear at any point. Both arrays must be non-empty, because Range(0, 0)
            // returns 0 and indexing an empty array fails.
            var Enemy = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
            var SpawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
            // The enemy takes both the position and the rotation of the spawn point's transform.
            GameObject.Instantiate(Enemy, SpawnPoint.position, SpawnPoint.rotation);
            Index += 1;
        }
    }
    /// <summary>
    /// Same pattern for crawlers, with their own prefab and point arrays. With 2 crawlers and
    /// Range(3, 4) always giving 3, they appear at 3 and 6 seconds into the wave.
    /// </summary>
    IEnumerator CrawlerSpawnWaveSix() {
        var index = 0;
        while (index < amountEnemiesCrawlers) {
            yield return new WaitForSeconds(Random.Range(3, 4));
            var Crawler = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
            var CrawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
            GameObject.Instantiate(Crawler, CrawlerPoint.position, CrawlerPoint.rotation);
            index += 1;
        }
    }
    /// <summary>
    /// Countdown for wave seven. It has the same timing, beeps and station shutdown as the wave-six
    /// countdown, but it does not start SuppliesOne or NewEnemy.
    /// </summary>
    IEnumerator CountdownAtStart2_c() {
        countDownText.GetComponent<TextMesh>().text = "25";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "24";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "23";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "22";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "21";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "20";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "19";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "18";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "17";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "16";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "15";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "14";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "13";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "12";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "11";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "10";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "9";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "8";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "7";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "6";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        // As in the wave-six countdown, the beep plays only on the last five numbers.
        countDownText.GetComponent<TextMesh>().text = "5";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "4";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "3";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "2";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "1";
        countDownText.animation.Play();
        beepSound.audio.Play();
        yield return new WaitForSeconds(1);
        // The countdown text is cleared once the last one-second wait ends.
        countDownText.GetComponent<TextMesh>().text = string.Empty;
        // These are the same name-based scene lookups as in the wave-six countdown, and they leave
        // the upgrade station shown as unavailable.
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
        GameObject.Find("UpgradeBeam").renderer.enabled = false;
        GameObject.Find("WaveBeginning").animation.Play();
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        // The wave counter text is set to 7 at the same moment the flags below switch to wave
        // seven.
        waveText.GetComponent<TextMesh>().text = "7";
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        // wave7 is now the only true flag; wave6 is switched off here.
        wave7 = true;
        wave8 = false;
        wave9 = false;
        wave10 = false;
        wave11 = false;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        // 13 regular enemies plus 2 crawlers gives the enemiesAlive value of 15.
        amountEnemies = 13;
        amountEnemiesCrawlers = 2;
        enemiesAlive = 15;
        // The counts are set before the spawners start, because their loops read them.
        StartCoroutine_Auto(MusicRise());
        StartCoroutine_Auto(EnemySpawnWaveSeven());
        StartCoroutine_Auto(CrawlerSpawnWaveSeven());
    }
    /// <summary>
    /// Same loop as the wave-six enemy spawner: a fixed 2-second wait before each spawn, so the 13
    /// enemies come out over about 26 seconds.
    /// </summary>
    IEnumerator EnemySpawnWaveSeven() {
        var Index = 0;
        while (Index < amountEnemies) {
            yield return new WaitForSeconds(Random.Range(2, 3));
            var Enemy = enemyPrefabs[Random.Range(0, enemyPrefabs.Length)];
            var SpawnPoint = spawnPoints[Random.Range(0, spawnPoints.Length)];
            GameObject.Instantiate(Enemy, SpawnPoint.position, SpawnPoint.rotation);
            Index += 1;
        }
    }
    /// <summary>
    /// Same loop as the wave-six crawler spawner: a fixed 3-second wait before each of the
    /// crawlers.
    /// </summary>
    IEnumerator CrawlerSpawnWaveSeven() {
        var Index = 0;
        while (Index < amountEnemiesCrawlers) {
            // Range(3, 4) on integers always returns 3.
            yield return new WaitForSeconds(Random.Range(3, 4));
            var Crawler = crawlerPrefabs[Random.Range(0, crawlerPrefabs.Length)];
            var CrawlerPoint = crawlerPoints[Random.Range(0, crawlerPoints.Length)];
            GameObject.Instantiate(Crawler, CrawlerPoint.position, CrawlerPoint.rotation);
            Index += 1;
        }
    }
}
