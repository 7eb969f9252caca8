/*
 * Runs waves two to seven of the mission as Unity coroutines on a partial MonoBehaviour. Each wave
 * method shows a countdown on countDownText, with beepSound on the last five numbers. It then
 * switches the upgrade station to its unavailable look, sets its own waveN flag true and the other
 * fourteen false, and loads the quotas amountEnemies and amountEnemiesCrawlers, with enemiesAlive
 * set to their sum. Finally it starts spawn coroutines: SpawnEnemy and SpawnCrawler for waves two
 * to five, and the dedicated spawners below for six and seven, which count the shared quota fields
 * down as they instantiate Resources prefabs. MusicRise and MusicFade step music.audio.volume,
 * NewEnemy types and erases a banner on InfoText, and SuppliesOne plays a supply drop that wave
 * six runs alongside its countdown.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerMission2 : MonoBehaviour {

//Public Variables-------------------------------------------------------------
//Private Variables

public virtual IEnumerator NewEnemy()
{
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "N";
// InfoText and TextClick are looked up by name again at every step, so both must stay in the scene
// until the banner ends. If either is missing, GameObject.Find returns null and the next member
// access throws, which ends the coroutine part way through.
GameObject.Find("TextClick").audio.Play();
// Typing advances one character per 0.04 s, each with a click. The first 13 of the 14 text states
// are followed by this short wait, about 0.52 s in all before the full text shows.
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NE";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW E";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW EN";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENE";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEM";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY ";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY T";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TY";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYP";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
GameObject.Find("TextClick").audio.Play();
// The pace changes here to 0.3 s steps. The full text holds, then a trailing "|" is toggled on and
// off five times with no clicks, so about 3.3 s pass from here before erasing starts.
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE|";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE|";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE|";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE|";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE|";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYPE";
yield return new WaitForSeconds(0.3f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TYP";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY TY";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY T";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY ";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEMY";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENEM";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ENE";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW EN";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW E";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW ";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NEW";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "NE";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "N";
GameObject.Find("TextClick").audio.Play();
yield return new WaitForSeconds(0.04f);
((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = string.Empty;
// The last click plays after the text is set empty, and the coroutine ends leaving InfoText blank.
GameObject.Find("TextClick").audio.Play();
}

/// <summary>
/// Unlike the later waves, this one sets the wave number, flags and quotas first. It then waits 30
/// s plus a 10 s countdown before the wave visuals and spawners start. For those 40 s, wave2 is
/// already true and amountEnemies is already 3, so anything reading these fields sees the new wave
/// before any spawning.
/// </summary>
public virtual IEnumerator WaveTwo()
{
// StartCoroutine does not wait, so the volume ramp runs alongside everything below. It goes from
// 0.05 to 0.8 over 2 s.
StartCoroutine(MusicRise());
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "2";
// Every wave method in this file writes all fifteen flags, so a flag left true by an earlier wave
// is cleared. Exactly one flag stays true afterwards.
wave1 = false;
wave2 = true;
wave3 = false;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = false;
wave10 = false;
wave11 = false;
wave12 = false;
wave13 = false;
wave14 = false;
wave15 = false;
// enemiesAlive is the sum of the two quotas, here 3 + 0 = 3.
amountEnemies = 3;
amountEnemiesCrawlers = 0;
enemiesAlive = 3;
// This 30 s pause comes before the usual 10 s countdown and is found only in wave two.
yield return new WaitForSeconds(30f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
// From 5 downward, beepSound also plays with each number, giving five beeps before the wave
// starts.
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
// With the countdown text cleared, the wave-start block runs. It hides the upgrade marker and
// beam, plays WaveBeginning, switches from the available light to the unavailable one, lowers the
// station with UpgradeStation1Down and shows the decoy. The same block repeats in every wave
// method here.
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
// Both spawners start only after the 40 s wait, with the quotas set at the top already in place.
StartCoroutine(SpawnEnemy());
StartCoroutine(SpawnCrawler());
}
/// <summary>
/// Waves three to five share this shape. MusicRise and a 10 s countdown start at once, and the wave
/// number, flags and quotas are written only when the countdown ends. During the countdown these
/// fields keep whatever values they had before the call.
/// </summary>
public virtual IEnumerator WaveThree()
{
StartCoroutine(MusicRise());
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "3";
// Only now does wave3 become true, about 10 s after the method was started.
wave1 = false;
wave2 = false;
wave3 = true;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = false;
wave10 = false;
wave11 = false;
wave12 = false;
wave13 = false;
wave14 = false;
wave15 = false;
// Five soldiers and one crawler give enemiesAlive = 5 + 1 = 6.
amountEnemies = 5;
amountEnemiesCrawlers = 1;
enemiesAlive = 6;
// The quota assignments come before these calls, so each spawner starts with the new counts.
StartCoroutine(SpawnEnemy());
StartCoroutine(SpawnCrawler());
}
/// <summary>
/// Same sequence as wave three with larger quotas: a 10 s countdown, the wave-start block, then
/// flags, quotas and spawners.
/// </summary>
public virtual IEnumerator WaveFour()
{
StartCoroutine(MusicRise());
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "4";
wave1 = false;
wave2 = false;
wave3 = false;
wave4 = true;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = false;
wave10 = false;
wave11 = false;
wave12 = false;
wave13 = false;
wave14 = false;
wave15 = false;
// Six soldiers and one crawler give enemiesAlive = 6 + 1 = 7.
amountEnemies = 6;
amountEnemiesCrawlers = 1;
enemiesAlive = 7;
StartCoroutine(SpawnEnemy());
StartCoroutine(SpawnCrawler());
}
/// <summary>
/// Same sequence as waves three and four with larger quotas.
/// </summary>
public virtual IEnumerator WaveFive()
{
StartCoroutine(MusicRise());
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "5";
wave1 = false;
wave2 = false;
wave3 = false;
wave4 = false;
wave5 = true;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = false;
wave10 = false;
wave11 = false;
wave12 = false;
wave13 = false;
wave14 = false;
wave15 = false;
// Seven soldiers and two crawlers give enemiesAlive = 7 + 2 = 9.
amountEnemies = 7;
amountEnemiesCrawlers = 2;
enemiesAlive = 9;
StartCoroutine(SpawnEnemy());
StartCoroutine(SpawnCrawler());
}
/// <summary>
/// Lowers the music in ten uneven steps 0.25 s apart, 2.25 s in all, from 0.8 to 0. Steps are 0.2
/// at the top and 0.05 near the bottom. Volume is set outright, so if the music was quieter than
/// 0.8 it first jumps up to 0.8.
/// </summary>
public virtual IEnumerator MusicFade()
{
music.audio.volume = 0.8f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.6f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.5f;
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
// Only the volume changes. The AudioSource is not stopped or paused, so it keeps playing silently.
music.audio.volume = 0f;
}
/// <summary>
/// Raises the music in nine steps 0.25 s apart, 2 s in all, from 0.05 to 0.8. It also sets volume
/// outright, so music already at 0.8 briefly drops to 0.05. Nothing here stops a running MusicFade;
/// if both run, each writes volume on its own schedule and the later write wins.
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
music.audio.volume = 0.7f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.8f;
}
/// <summary>
/// The supply drop runs on a fixed timeline: 0.5 s, then the ship, 6 s later the crate, 2 s later
/// the marker and effect, then 15 s until cleanup, 23.5 s in all. Wave six starts it with its 25 s
/// countdown, so it finishes about 1.5 s before that wave begins.
/// </summary>
public virtual IEnumerator SuppliesOne()
{
yield return new WaitForSeconds(0.5f);
GameObject.Find("Supplies1").audio.Play();
// The named clip CrateDropShuttle is played on SupplyShip, and the crate's own animation and sound
// follow 6 s later.
GameObject.Find("SupplyShip").animation.Play("CrateDropShuttle");
yield return new WaitForSeconds(6f);
GameObject.Find("SupplyCrate1").animation.Play();
GameObject.Find("SupplyCrate1").audio.Play();
yield return new WaitForSeconds(2f);
(((Behaviour)GameObject.Find("SupplyCrate1Marker").guiTexture)).enabled = true;
// The crate's marker and particle emission stay on for 15 s and are both turned off together
// below.
GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = true;
yield return new WaitForSeconds(15f);
// Cleanup also disables UpgradeStationMarker, which wave six's start block disables again about
// 1.5 s later.
GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = false;
(((Behaviour)GameObject.Find("SupplyCrate1Marker").guiTexture)).enabled = false;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
}
/// <summary>
/// Uses a 25 s countdown with the supply drop running beside it. It starts MusicRise only after the
/// countdown, unlike waves two to five, and adds the NewEnemy banner. It uses its own spawners
/// instead of SpawnEnemy and SpawnCrawler.
/// </summary>
public virtual IEnumerator WaveSix()
{
// Started without waiting, so the supply timeline and the countdown below begin in the same frame.
StartCoroutine(SuppliesOne());
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "25";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "24";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "23";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "22";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "21";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "20";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "19";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "18";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "17";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "16";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "15";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "14";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "13";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "12";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "11";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "6";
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
// Ten soldiers and two crawlers give enemiesAlive = 10 + 2 = 12. Both quotas are even, which suits
// the paired spawners below.
amountEnemies = 10;
amountEnemiesCrawlers = 2;
enemiesAlive = 12;
StartCoroutine(MusicRise());
// The banner runs alongside the spawners. It lasts about 4.3 s, while the first soldier appears no
// sooner than 1 s after this point.
StartCoroutine(NewEnemy());
StartCoroutine(EnemySpawnWaveSix());
StartCoroutine(CrawlerSpawnWaveSix());
}

/// <summary>
/// Spawns soldiers in pairs, Enemy6 then Enemy7, until the shared amountEnemies quota is used up.
/// </summary>
public virtual IEnumerator EnemySpawnWaveSix()
{
// The quota is checked only at the top of each pair. Wave six's 10 gives exactly five rounds
// ending at 0. An odd start such as 3 would spawn 4 soldiers and leave amountEnemies at -1.
while (amountEnemies > 0)
{
// The float overload of Random.Range includes both ends, so each delay is 1 to 3 s. A pair takes 2
// to 6 s, so ten soldiers arrive over about 10 to 30 s.
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
// Without a position argument, the copy keeps the prefab's own position and rotation.
// Resources.Load returns null for a path it cannot find, and Instantiate then throws, ending this
// coroutine.
Instantiate(Resources.Load("Mission5/Enemy6", typeof(GameObject)));
amountEnemies--;
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Enemy7", typeof(GameObject)));
amountEnemies--;
}
}

/// <summary>
/// Spawns crawlers in pairs, one in each of two fixed rectangles, until amountEnemiesCrawlers
/// reaches zero.
/// </summary>
public virtual IEnumerator CrawlerSpawnWaveSix()
{
// As with the soldiers, the quota is checked only per pair. Wave six's quota of 2 gives one round
// with one crawler in each area.
while (amountEnemiesCrawlers > 0)
{
// The int overload of Random.Range excludes its maximum, so x is 102 to 124 and z is 505 to 537.
// The point is chosen before the delay.
int xPos = Random.Range(102, 125);
int zPos = Random.Range(505, 538);
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
// Height is fixed at -195 with no rotation, so only x and z vary.
Instantiate(Resources.Load("Mission5/Crawler", typeof(GameObject)), new Vector3((float)xPos, -195f, (float)zPos), Quaternion.identity);
amountEnemiesCrawlers--;
// The second area is x 160 to 388 and z 624 to 652, with the crawler placed at height -171.
xPos = Random.Range(160, 389);
zPos = Random.Range(624, 653);
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Crawler", typeof(GameObject)), new Vector3((float)xPos, -171f, (float)zPos), Quaternion.identity);
amountEnemiesCrawlers--;
}
}
/// <summary>
/// Same as wave six without the supply drop or the banner. It uses a 25 s countdown, then the start
/// block, flags, quotas, music and its own spawners.
/// </summary>
public virtual IEnumerator WaveSeven()
{
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "25";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "24";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "23";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "22";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "21";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "20";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "19";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "18";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "17";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "16";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "15";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "14";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "13";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "12";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "11";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "10";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "9";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "8";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "7";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "6";
countDownText.animation.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "5";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "4";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "3";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "2";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = "1";
countDownText.animation.Play();
beepSound.audio.Play();
yield return new WaitForSeconds(1f);
((TextMesh)countDownText.GetComponent(typeof(TextMesh))).text = string.Empty;
(((Behaviour)GameObject.Find("UpgradeStationMarker").guiTexture)).enabled = false;
GameObject.Find("UpgradeBeam").renderer.enabled = false;
GameObject.Find("WaveBeginning").animation.Play();
(((Behaviour)GameObject.Find("UpgradeUn-Available").light)).enabled = true;
(((Behaviour)GameObject.Find("UpgradeAvailable").light)).enabled = false;
GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Down");
GameObject.Find("Upgrade Station Decoy").renderer.enabled = true;
((TextMesh)waveText.GetComponent(typeof(TextMesh))).text = "7";
wave1 = false;
wave2 = false;
wave3 = false;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = true;
wave8 = false;
wave9 = false;
wave10 = false;
wave11 = false;
wave12 = false;
wave13 = false;
wave14 = false;
wave15 = false;
// Thirteen soldiers and two crawlers give enemiesAlive = 13 + 2 = 15.
amountEnemies = 13;
amountEnemiesCrawlers = 2;
enemiesAlive = 15;
StartCoroutine(MusicRise());
// Thirteen is not a multiple of three, which EnemySpawnWaveSeven handles with its checks inside
// each round.
StartCoroutine(EnemySpawnWaveSeven());
StartCoroutine(CrawlerSpawnWaveSeven());
}

/// <summary>
/// Spawns wave seven's soldiers in rounds of three, Enemy6, Enemy7 and Enemy9, each after a random
/// 1 to 3 second delay. The quota is checked before each spawn, so a round stops early once the
/// quota reaches zero.
/// </summary>
public virtual IEnumerator EnemySpawnWaveSeven()
{
// Worked through with 13: four full rounds spawn 12 and leave 1. The fifth round spawns Enemy6,
// the quota reaches 0, and the check below ends the coroutine. The third spawn needs no check of
// its own because the loop condition follows it.
while (amountEnemies > 0)
{
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Enemy6", typeof(GameObject)));
amountEnemies--;
// yield break ends the coroutine at once, so no further delay or spawn follows the last soldier.
if (amountEnemies <= 0) yield break;
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Enemy7", typeof(GameObject)));
amountEnemies--;
if (amountEnemies <= 0) yield break;
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Enemy9", typeof(GameObject)));
amountEnemies--;
}
}

/// <summary>
/// Same two areas, heights and pairing as wave six's crawler spawner.
/// </summary>
public virtual IEnumerator CrawlerSpawnWaveSeven()
{
// With the quota of 2 set by wave seven, this runs one round and places one crawler in each area.
while (amountEnemiesCrawlers > 0)
{
int xPos = Random.Range(102, 125);
int zPos = Random.Range(505, 538);
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Crawler", typeof(GameObject)), new Vector3((float)xPos, -195f, (float)zPos), Quaternion.identity);
amountEnemiesCrawlers--;
xPos = Random.Range(160, 389);
zPos = Random.Range(624, 653);
yield return new WaitForSeconds((float)Random.Range(1f, 3f));
Instantiate(Resources.Load("Mission5/Crawler", typeof(GameObject)), new Vector3((float)xPos, -171f, (float)zPos), Quaternion.identity);
amountEnemiesCrawlers--;
}
}

}
