/*
 * Runs the scripted, timed parts of waves one to seven as Unity coroutines. Each one is a chain of
 * fixed waits, and each wait is followed by changes to scene objects looked up by name. WaveSix
 * and WaveSeven start Countdown next to their own 25-second wait; WaveSix also starts SuppliesOne.
 * After the wait they mark the round as running and write the shared wave flags and enemy counts.
 * Then they start music, banner and spawn coroutines that run side by side. Steps only line up
 * across these parallel coroutines while the sums of their waits agree. Waves one to five hand off
 * to separate routine objects.
 */
using System.Collections;
using UnityEngine;

public partial class WaveSpawnerBackup : MonoBehaviour
{
    /// <summary>
    /// Shows 25 down to 1 on countDownText, one number per second, and plays its default clip on
    /// every number. beepSound plays only on the last five numbers. The 25 one-second waits make it
    /// last 25 seconds, the same as the fixed wait in WaveSix and WaveSeven, so its closing steps
    /// fire about when those waves start their round. Changing the count means changing those waits
    /// as well.
    /// </summary>
    public virtual IEnumerator Countdown()
    {
        // Every number step has the same three parts: set the TextMesh text, play the Animation's
        // default clip, then wait one second. GetComponent runs on each step, so countDownText
        // needs both a TextMesh and an Animation component.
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
        countDownText.GetComponent<TextMesh>().text = "5";
        countDownText.animation.Play();
        // Beeps start at 5, so numbers 25 to 6 are silent and the final five seconds are audible.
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
        // Reached 25 seconds after the start. Empty text hides the last number, then the upgrade
        // marker and both beam emitters are switched off before WaveBeginning plays.
        countDownText.GetComponent<TextMesh>().text = string.Empty;
        // GameObject.Find returns null when no active object has this exact name. A renamed or
        // inactive object makes this line throw, which ends the coroutine and skips the remaining
        // steps.
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
        GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
        GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
        GameObject.Find("WaveBeginning").animation.Play();
    }

    /// <summary>
    /// Same 25-second countdown, beeps and closing steps as Countdown, plus the UpgradeScreenText
    /// GUI text. That text is enabled at the "22" step, 3 seconds in, and disabled at the "8" step,
    /// 17 seconds in, so it shows for 14 seconds. The closing steps are written out separately
    /// here, so a change to Countdown's ending has to be copied to this method too.
    /// </summary>
    public virtual IEnumerator CountdownUpgrade()
    {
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
        // The text is enabled after "22" is set; the following Play is a second call on the same
        // object within that step.
        GameObject.Find("UpgradeScreenText").guiText.enabled = true;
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
        // Disabled 14 seconds after being enabled, so the last seven numbers and all five beeps
        // run without the upgrade text.
        GameObject.Find("UpgradeScreenText").guiText.enabled = false;
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "7";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
        countDownText.GetComponent<TextMesh>().text = "6";
        countDownText.animation.Play();
        yield return new WaitForSeconds(1);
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
        countDownText.GetComponent<TextMesh>().text = string.Empty;
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
        GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
        GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
        GameObject.Find("WaveBeginning").animation.Play();
    }

    /// <summary>
    /// Wave one's steps live in a WaveOneRoutine built around this component. Only its enumerator
    /// is returned, so StartCoroutine drives it like the yield-based methods here.
    /// </summary>
    public virtual IEnumerator WaveOne()
    {
        return new WaveOneRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// Types "NEW ENEMY TYPE" into InfoText one character at a time, then blinks a trailing "|"
    /// cursor five times, then erases the text back to empty. Each typed or erased character plays
    /// TextClick. Timing: 13 gaps of 0.04 s while typing (0.52 s), eleven 0.3-second waits for the
    /// hold and blink (3.3 s), and 13 gaps of 0.04 s while erasing (0.52 s), about 4.34 s in all.
    /// </summary>
    public virtual IEnumerator NewEnemy()
    {
        // InfoText and TextClick are looked up by name on every step. Each step shows a prefix one
        // character longer than the last and plays one click.
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "N";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW E";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW EN";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEM";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY T";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYP";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        GameObject.Find("TextClick").audio.Play();
        // The longer 0.3-second hold on the full text starts the blink. Each pair of steps below
        // shows the text with "|" and then without it, and the cursor never clicks.
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE|";
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYPE";
        yield return new WaitForSeconds(0.3f);
        // Erasing walks the typed prefixes in reverse. It ends on string.Empty with one last click
        // and no wait after it.
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TYP";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY TY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY T";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEMY";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENEM";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ENE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW EN";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW E";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW ";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NEW";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "NE";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = "N";
        GameObject.Find("TextClick").audio.Play();
        yield return new WaitForSeconds(0.04f);
        GameObject.Find("InfoText").GetComponent<TextMesh>().text = string.Empty;
        GameObject.Find("TextClick").audio.Play();
    }

    /// <summary>
    /// Delegates to WaveTwoRoutine the same way WaveOne does, returning only its enumerator.
    /// </summary>
    public virtual IEnumerator WaveTwo()
    {
        return new WaveTwoRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// Delegates to WaveThreeRoutine and returns its enumerator for StartCoroutine.
    /// </summary>
    public virtual IEnumerator WaveThree()
    {
        return new WaveThreeRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// Delegates to WaveFourRoutine and returns its enumerator for StartCoroutine.
    /// </summary>
    public virtual IEnumerator WaveFour()
    {
        return new WaveFourRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// Delegates to WaveFiveRoutine and returns its enumerator for StartCoroutine.
    /// </summary>
    public virtual IEnumerator WaveFive()
    {
        return new WaveFiveRoutine(this).GetEnumerator();
    }

    /// <summary>
    /// Lowers the music AudioSource volume from 1 to 0 in ten settings 0.25 seconds apart, 2.25 s
    /// in all. It drops by 0.2 down to 0.4, then 0.1, then by 0.05 down to 0.1, and makes a last
    /// 0.1 drop to silence. The first step forces volume to 1, so a fade that starts while the
    /// music is already quieter jumps up first.
    /// </summary>
    public virtual IEnumerator MusicFade()
    {
        music.audio.volume = 1f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.8f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.6f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.4f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.3f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.25f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.2f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.15f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.1f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0;
    }

    /// <summary>
    /// Raises the music volume from 0.05 to 1 in nine settings over 2 seconds (eight 0.25-second
    /// waits). Steps are small at first (0.05, then 0.1) and 0.2 at the end. It writes the same
    /// volume as MusicFade, so if both run at once each overwrites the other and the volume follows
    /// whichever wrote last.
    /// </summary>
    public virtual IEnumerator MusicRise()
    {
        music.audio.volume = 0.05f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.1f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.2f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.3f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.4f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.5f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.6f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 0.8f;
        yield return new WaitForSeconds(0.25f);
        music.audio.volume = 1f;
    }

    /// <summary>
    /// Runs a supply crate drop on a fixed timeline from its start. The Supplies1 sound plays at
    /// 0.5 s, and the crate animation and sound at 6.5 s. At 9 s the four lid pieces open together
    /// and the crate marker and particle effect come on; at 24 s they go off. WaveSix starts this
    /// together with Countdown, so the crate stays marked for 15 seconds and goes dark one second
    /// before the countdown's closing steps.
    /// </summary>
    public virtual IEnumerator SuppliesOne()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("Supplies1").audio.Play();
        yield return new WaitForSeconds(6);
        GameObject.Find("SupplyCrate1").animation.Play();
        GameObject.Find("SupplyCrate1").audio.Play();
        yield return new WaitForSeconds(2.5f);
        // The four lid pieces are separate objects, each playing its own default clip, and all
        // start in the same frame.
        GameObject.Find("TOP Back Left 1").animation.Play();
        GameObject.Find("TOP Back Right 1").animation.Play();
        GameObject.Find("TOP Front Left 1").animation.Play();
        GameObject.Find("TOP Front Right 1").animation.Play();
        GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = true;
        GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = true;
        yield return new WaitForSeconds(15);
        GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = false;
        GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = false;
        // UpgradeStationMarker is also hidden here, at 24 s. Countdown hides it again at 25 s, and
        // either call leaves it off.
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
    }

    /// <summary>
    /// Starts the supply drop and the countdown, then holds for its own 25 seconds rather than
    /// waiting on Countdown. The round therefore starts about when the countdown reaches its
    /// closing steps, and changing one length without the other puts them out of step. After the
    /// wait it marks the round running and switches the UpgradeUn-Available and UpgradeAvailable
    /// lights. It plays the station's UpgradeStation1Down clip, shows the decoy, and records wave 6
    /// with its counts before starting the wave's four coroutines.
    /// </summary>
    public virtual IEnumerator WaveSix()
    {
        // Started without yield, so both run alongside this coroutine rather than before it.
        StartCoroutine(SuppliesOne());
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        // roundRunning turns true only after the 25-second wait, in the same frame as the flags
        // and counts below.
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "6";
        // All twenty wave flags are written so that only wave6 is true afterwards, whatever the
        // previous wave left set.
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
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;
        // enemiesAlive is the sum of the two counts: 10 + 2 = 12.
        amountEnemies = 10;
        amountEnemiesCrawlers = 2;
        enemiesAlive = 12;
        // These four start in the same frame and run side by side. The spawn timelines measure
        // every delay from this point.
        StartCoroutine(MusicRise());
        StartCoroutine(NewEnemy());
        StartCoroutine(EnemySpawnWaveSix());
        StartCoroutine(CrawlerSpawnWaveSix());
    }

    /// <summary>
    /// Brings in two enemies, each with the same chain of waits on a different crypt. The chain
    /// runs crypt animation, back door tops, marker and particles, visible enemy with its AI
    /// enabled, lid, door sounds, then the crypt's open clips. Measured from its start, the first
    /// enemy's AI is enabled at 5.18 s and its crypt opens at 12.42 s. The second block begins 6 s
    /// later, at 18.42 s, enables its AI at 20.6 s and opens at 27.84 s.
    /// </summary>
    public virtual IEnumerator EnemySpawnWaveSix()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnCrypt2").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("TOP BackDoor1 1").animation.Play();
        GameObject.Find("TOP BackDoor2 1").animation.Play();
        yield return new WaitForSeconds(1.5f);
        // Marker and particles come on 0.34 s before the enemy appears and stay on for 4.68 s
        // (0.34 + 1 + 0.34 + 3).
        GameObject.Find("EnemySpawnMarker2").guiTexture.enabled = true;
        GameObject.Find("SpawnParticle2").particleEmitter.emit = true;
        yield return new WaitForSeconds(0.34f);
        // The visible model (EnemySpawn1) and the object holding the AI (Enemy2) are found under
        // different names. AIFollowCry1 is enabled, not added, so GetComponent finds it only if it
        // is already on Enemy2; otherwise the line throws.
        GameObject.Find("EnemySpawn1").renderer.enabled = true;
        GameObject.Find("Enemy2").GetComponent<AIFollowCry1>().enabled = true;
        GameObject.Find("Enemy2").animation.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("Cry Crypt Spawn2").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("Lid2 1").animation.Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnParticle2").particleEmitter.emit = false;
        GameObject.Find("EnemySpawnMarker2").guiTexture.enabled = false;
        yield return new WaitForSeconds(1.9f);
        // BackDoor1 and BackDoor2 are the sound sources for both crypts in this sequence.
        GameObject.Find("BackDoor1").audio.Play();
        GameObject.Find("BackDoor2").audio.Play();
        yield return new WaitForSeconds(1);
        // These Play calls name their clips, unlike the default-clip calls earlier on the same
        // objects. Each name has to match a clip on that object's Animation component.
        GameObject.Find("SpawnCrypt2").animation.Play("Spawn Crypt OpenUp");
        GameObject.Find("Cry Crypt Spawn2").animation.Play("Crypt Open");
        yield return new WaitForSeconds(6);
        // The second enemy starts six seconds after the first crypt opens. It uses the same waits
        // with the crypt 4 objects, and Enemy4 carries AIFollowCry3.
        GameObject.Find("SpawnCrypt4").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("TOP BackDoor1 3").animation.Play();
        GameObject.Find("TOP BackDoor2 3").animation.Play();
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("EnemySpawnMarker4").guiTexture.enabled = true;
        GameObject.Find("SpawnParticle4").particleEmitter.emit = true;
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("EnemySpawn4").renderer.enabled = true;
        GameObject.Find("Enemy4").GetComponent<AIFollowCry3>().enabled = true;
        GameObject.Find("Enemy4").animation.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("Cry Crypt Spawn4").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("Lid4 1").animation.Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnParticle4").particleEmitter.emit = false;
        GameObject.Find("EnemySpawnMarker4").guiTexture.enabled = false;
        yield return new WaitForSeconds(1.9f);
        GameObject.Find("BackDoor1").audio.Play();
        GameObject.Find("BackDoor2").audio.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("SpawnCrypt4").animation.Play("Spawn Crypt OpenUp");
        GameObject.Find("Cry Crypt Spawn4").animation.Play("Crypt Open");
    }

    /// <summary>
    /// Brings in two crawlers, timed from its start. The first plays "Crawler First Spawn" at 4.5
    /// s, then becomes visible at 6 s with its AI enabled and "Crawler Wall Move" playing. The
    /// second follows the same 1.5-second pattern at 14 s and 15.5 s.
    /// </summary>
    public virtual IEnumerator CrawlerSpawnWaveSix()
    {
        yield return new WaitForSeconds(4.5f);
        GameObject.Find("EnemyCrawlerSpawn3").animation.Play("Crawler First Spawn");
        yield return new WaitForSeconds(1.5f);
        // The model is "EnemyCrawlerSpawn3" while the AI lives on "Enemy CrawlerSpawn3", with a
        // space. GameObject.Find matches the whole name, so each string must match its own scene
        // object exactly.
        GameObject.Find("EnemyCrawlerSpawn3").renderer.enabled = true;
        GameObject.Find("Enemy CrawlerSpawn3").GetComponent<AIFollowCry1Crawler>().enabled = true;
        // The wall-move clip is played by name on the same object, right after the AI is switched
        // on.
        GameObject.Find("EnemyCrawlerSpawn3").animation.Play("Crawler Wall Move");
        yield return new WaitForSeconds(8f);
        GameObject.Find("EnemyCrawlerSpawn1").animation.Play("Crawler First Spawn");
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("EnemyCrawlerSpawn1").renderer.enabled = true;
        GameObject.Find("Enemy Crawler1").GetComponent<AIFollowCry1Crawler>().enabled = true;
        GameObject.Find("EnemyCrawlerSpawn1").animation.Play("Crawler Wall Move");
    }

    /// <summary>
    /// Same start-up as WaveSix: a 25-second wait beside Countdown, then the station changes, flags
    /// and counts. It has no supply drop and no NEW ENEMY TYPE banner, sets wave7, and counts 13
    /// regular enemies plus 2 crawlers.
    /// </summary>
    public virtual IEnumerator WaveSeven()
    {
        StartCoroutine(Countdown());
        yield return new WaitForSeconds(25);
        roundRunning = true;
        GameObject.Find("UpgradeUn-Available").light.enabled = true;
        GameObject.Find("UpgradeAvailable").light.enabled = false;
        GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
        GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
        waveText.GetComponent<TextMesh>().text = "7";
        wave1 = false;
        wave2 = false;
        wave3 = false;
        wave4 = false;
        wave5 = false;
        wave6 = false;
        // After these twenty writes only wave7 is true.
        wave7 = true;
        wave8 = false;
        wave9 = false;
        wave10 = false;
        wave11 = false;
        wave12 = false;
        wave13 = false;
        wave14 = false;
        wave15 = false;
        wave16 = false;
        wave17 = false;
        wave18 = false;
        wave19 = false;
        wave20 = false;
        // enemiesAlive is again the sum of the two counts: 13 + 2 = 15.
        amountEnemies = 13;
        amountEnemiesCrawlers = 2;
        enemiesAlive = 15;
        StartCoroutine(MusicRise());
        // Starts in the same frame as MusicRise and CrawlerSpawnWaveSeven and runs alongside them.
        StartCoroutine(EnemySpawnWaveSeven());
        StartCoroutine(CrawlerSpawnWaveSeven());
    }

    /// <summary>
    /// Step for step the same timeline and objects as EnemySpawnWaveSix: the first enemy's AI at
    /// 5.18 s, the second at 20.6 s. A change to either spawn sequence has to be made in both to
    /// keep waves six and seven alike.
    /// </summary>
    public virtual IEnumerator EnemySpawnWaveSeven()
    {
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnCrypt2").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("TOP BackDoor1 1").animation.Play();
        GameObject.Find("TOP BackDoor2 1").animation.Play();
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("EnemySpawnMarker2").guiTexture.enabled = true;
        GameObject.Find("SpawnParticle2").particleEmitter.emit = true;
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("EnemySpawn1").renderer.enabled = true;
        GameObject.Find("Enemy2").GetComponent<AIFollowCry1>().enabled = true;
        GameObject.Find("Enemy2").animation.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("Cry Crypt Spawn2").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("Lid2 1").animation.Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnParticle2").particleEmitter.emit = false;
        GameObject.Find("EnemySpawnMarker2").guiTexture.enabled = false;
        yield return new WaitForSeconds(1.9f);
        GameObject.Find("BackDoor1").audio.Play();
        GameObject.Find("BackDoor2").audio.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("SpawnCrypt2").animation.Play("Spawn Crypt OpenUp");
        GameObject.Find("Cry Crypt Spawn2").animation.Play("Crypt Open");
        yield return new WaitForSeconds(6);
        // The second crypt block starts 18.42 s after this coroutine began: 12.42 s for the first
        // block plus the 6-second gap.
        GameObject.Find("SpawnCrypt4").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("TOP BackDoor1 3").animation.Play();
        GameObject.Find("TOP BackDoor2 3").animation.Play();
        yield return new WaitForSeconds(1.5f);
        GameObject.Find("EnemySpawnMarker4").guiTexture.enabled = true;
        GameObject.Find("SpawnParticle4").particleEmitter.emit = true;
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("EnemySpawn4").renderer.enabled = true;
        GameObject.Find("Enemy4").GetComponent<AIFollowCry3>().enabled = true;
        GameObject.Find("Enemy4").animation.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("Cry Crypt Spawn4").animation.Play();
        yield return new WaitForSeconds(0.34f);
        GameObject.Find("Lid4 1").animation.Play();
        yield return new WaitForSeconds(3);
        GameObject.Find("SpawnParticle4").particleEmitter.emit = false;
        GameObject.Find("EnemySpawnMarker4").guiTexture.enabled = false;
        yield return new WaitForSeconds(1.9f);
        GameObject.Find("BackDoor1").audio.Play();
        GameObject.Find("BackDoor2").audio.Play();
        yield return new WaitForSeconds(1);
        GameObject.Find("SpawnCrypt4").animation.Play("Spawn Crypt OpenUp");
        GameObject.Find("Cry Crypt Spawn4").animation.Play("Crypt Open");
    }
}
