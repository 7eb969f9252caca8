using UnityEngine;
using System.Collections;


public partial class WaveSpawner : MonoBehaviour {

//Wave countdown between waves
public IEnumerator CountdownUpgrade() {
// Clears any skip request left over from before this countdown, so the player can only cut short
// the countdown that is on screen now.
startRound = false;
// GameObject.Find only returns active objects and yields null for a missing name, so every scene
// object named in this class must exist, be active and match its name exactly, spaces and hyphens
// included.
GameObject.Find ("SkipCountdownText").renderer.enabled = true;
	// Counts down 45 one-second ticks, so an unskipped countdown lasts about 45 seconds.
	int count = 45;
	while (count > 0) {
		// The skip is checked at the top of each second before the clock is redrawn, so a skip
		// takes effect within one second and still runs the clean-up after the loop.
		if (startRound)
		{
		startRound = false;
		break;
		}
	
		//Number for clock
		countDownText.GetComponent<TextMesh>().text = count.ToString();
		
		//Shrink animation
		countDownText.animation.Play();
		
		//When upgrade screens activate
		if (count == 22){
		// The upgrade prompt shows from tick 22 down to tick 9, about 14 seconds of the countdown.
		GameObject.Find("UpgradeScreenText").guiText.enabled = true;
		}
		
		//When upgrade screens deactivate
		if (count == 8){
		// Hidden again at tick 8 so the prompt is gone before the final beeps start.
		GameObject.Find("UpgradeScreenText").guiText.enabled = false;
		}
		
		//When numbers get low, play sound every second
		if (count <= 5){
		// Plays on ticks 5, 4, 3, 2 and 1, five beeps in all, because the loop exits before count
		// reaches 0.
		beepSound.audio.Play();
		}
	
	// The wait comes before the decrement, so each number stays on the clock for one full second.
	yield return new WaitForSeconds(1);
	
	count--;
	}

	//Ending wave countdown
	countDownText.GetComponent<TextMesh>().text = "";
	// Hidden again here as well because a skip can leave the loop while the prompt is still
	// showing, between ticks 22 and 9.
	GameObject.Find ("UpgradeScreenText").guiText.enabled = false;
	GameObject.Find ("UpgradeStationMarker").guiTexture.enabled = false;
	
	//Stopping beams going up the Upgrade Station
	GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
	GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
	
	// The skip hint is shown only while this coroutine runs and is switched off on both exit
	// paths, full countdown or skip.
	GameObject.Find ("SkipCountdownText").renderer.enabled = false;
	
	//Begin spawning monsters
	GameObject.Find("WaveBeginning").animation.Play();
}

//------------------------------ROUND ONE------------------------
#if false // The WaveSpawner.FirstAndLastWaves.cs version of WaveOne is built; this one calls spawners that exist nowhere.
public IEnumerator WaveOne() {
//Writing Text	
yield return StartCoroutine( NewEnemy() );

//Playing Monster music
StartCoroutine( MusicRise() );

//Wave Number
waveText.GetComponent<TextMesh>().text = "1";
// Only one wave flag is true at a time, and each wave method writes all twenty so no flag from an
// earlier wave stays set.
wave1 = true;
wave2 = false;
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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 10;
// amountEnemies holds the standard enemies and amountEnemiesCrawlers holds the crawlers, each
// counted apart.
amountEnemiesCrawlers = 2;
//How many enemies left?
enemiesAlive = 12;

//Spawn Functions
StartCoroutine( EnemySpawnWaveOne() );
// The spawners run alongside each other rather than one after another, because neither
// StartCoroutine call is yielded.
StartCoroutine( CrawlerSpawnWaveOne() );
}
#endif

/// <summary>
/// Types "NEW ENEMY TYPE" one letter at a time with a click, blinks a cursor, then deletes it
/// letter by letter. It takes about 13 x 0.04 + 11 x 0.3 + 13 x 0.04 = 4.34 seconds.
/// </summary>
public IEnumerator NewEnemy(){
GameObject.Find("InfoText").GetComponent<TextMesh>().text = "N";
GameObject.Find("TextClick").audio.Play();
// Each letter gets 0.04 s, so typing in the 14 characters takes about half a second.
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
// Each blink frame lasts 0.3 s. Eleven of these waits give a cursor blink of about 3.3 seconds.
yield return new WaitForSeconds(0.3f);
// The cursor character appears only in this blink phase, and the typing steps make no click sound
// here.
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
// Leaves the banner empty at the end, so a later banner always starts from a blank text.
GameObject.Find("InfoText").GetComponent<TextMesh>().text = "";
// Wave one yields on the whole banner, so its music and spawners start only after this final
// click. Waves six and sixteen start the banner without waiting, so the spawns run alongside it.
GameObject.Find("TextClick").audio.Play();
}

//------------------------------ROUND TWO------------------------
#if false // The WaveSpawner.FirstAndLastWaves.cs versions of WaveTwo to WaveFive are built; these call spawners that exist nowhere.
public IEnumerator WaveTwo() {
//Countdown
yield return StartCoroutine( "CountdownUpgrade" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
// The station lights swap so the "unavailable" light shows while a wave is running.
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "2";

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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 15;
// Wave two keeps two crawlers like wave one but raises the standard count from 10 to 15.
amountEnemiesCrawlers = 2;
// enemiesAlive begins as the sum of the spawn counts. For example, 15 standard plus 2 crawlers
// gives 17. It must match the number spawned, or the wave end checks run against a wrong total.
enemiesAlive = 17;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveTwo() );
StartCoroutine( CrawlerSpawnWaveTwo() );
}

//------------------------------ROUND THREE------------------------
public IEnumerator WaveThree() {
//Countdown
yield return StartCoroutine( "CountdownUpgrade" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "3";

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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 15;
amountEnemiesCrawlers = 3;
// 15 standard plus 3 crawlers gives 18.
enemiesAlive = 18;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveThree() );
StartCoroutine( CrawlerSpawnWaveThree() );
}

//------------------------------ROUND FOUR------------------------
public IEnumerator WaveFour() {
//Countdown
yield return StartCoroutine( "CountdownUpgrade" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "4";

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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 15;
amountEnemiesCrawlers = 5;
// 15 standard plus 5 crawlers gives 20. Tanks from this wave on are not part of this total.
enemiesAlive = 20;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveFour() );
StartCoroutine( CrawlerSpawnWaveFour() );
// Tanks first appear in wave four, and no tank count is set for them here.
StartCoroutine( TankSpawnWaveFour() );
}

//------------------------------ROUND FIVE------------------------
public IEnumerator WaveFive() {
//Countdown
yield return StartCoroutine( "CountdownUpgrade" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "5";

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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 25;
amountEnemiesCrawlers = 5;
// 25 standard plus 5 crawlers gives 30.
enemiesAlive = 30;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveFive() );
StartCoroutine( CrawlerSpawnWaveFive() );
StartCoroutine( TankSpawnWaveFive() );
}
#endif

//------------------------------MUSIC FADING------------------------
public IEnumerator MusicFade() {
// Steps down from 0.7 to 0 over five waits of 0.25 s, about 1.25 seconds in all. 0.7 is the level
// MusicRise ends on, so there is no jump at the start.
music.audio.volume = 0.7f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.5f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.3f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.25f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.1f;
yield return new WaitForSeconds(0.25f);
// Ends at full silence, so MusicRise can start from near zero without an audible cut.
music.audio.volume = 0;
}

/// <summary>
/// Steps up from 0.05 to 0.7 over four waits of 0.25 s, about one second.
/// </summary>
public IEnumerator MusicRise() {
music.audio.volume = 0.05f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.1f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.25f;
yield return new WaitForSeconds(0.25f);
music.audio.volume = 0.5f;
yield return new WaitForSeconds(0.25f);
// 0.7 is the top level and is also where MusicFade begins.
music.audio.volume = 0.7f;
}

//------------------------------SUPPLIES------------------------
public IEnumerator SuppliesOne() {
//wait for supplies to be dropped
yield return new WaitForSeconds(3);

//Activate Supply station
GameObject.Find("SupplyCrate1").animation.Play();

//Play sound effect of crate
GameObject.Find("SupplyCrate1").audio.Play();

//Wait for supplies to reach ground
yield return new WaitForSeconds(2.5f);

//Animating door floors
GameObject.Find("TOP Back Left 1").animation.Play();
GameObject.Find("TOP Back Right 1").animation.Play();
GameObject.Find("TOP Front Left 1").animation.Play();
GameObject.Find("TOP Front Right 1").animation.Play();

//Supply Crate Lights
GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = true;
GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = true;

// The crate marker and effect stay on for 15 s. The whole coroutine lasts about 3 + 2.5 + 15 =
// 20.5 seconds, inside the 45-second countdown.
yield return new WaitForSeconds(15);
GameObject.Find("SupplyCrate1Effect").particleEmitter.emit = false;
GameObject.Find("SupplyCrate1Marker").guiTexture.enabled = false;
// Also hides the upgrade station marker. After a supply drop, that marker is off whatever the
// countdown did with it.
GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
}

//------------------------------ROUND SIX------------------------
public IEnumerator WaveSix() {
//Start Supplies
StartCoroutine( SuppliesOne() );

//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "6";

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

//How many enemies?
amountEnemies = 10;
amountEnemiesCrawlers = 2;
// 10 standard plus 2 crawlers gives 12.
enemiesAlive = 12;

//Playing Monster music
StartCoroutine( MusicRise() );

//Text
StartCoroutine( NewEnemy() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveSix() );
StartCoroutine( CrawlerSpawnWaveSix() );
}

//------------------------------ROUND SEVEN------------------------
public IEnumerator WaveSeven() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "7";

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
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 13;
amountEnemiesCrawlers = 2;
// 13 standard plus 2 crawlers gives 15.
enemiesAlive = 15;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveSeven() );
StartCoroutine( CrawlerSpawnWaveSeven() );
}

//------------------------------ROUND EIGHT------------------------
public IEnumerator WaveEight() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "8";

wave1 = false;
wave2 = false;
wave3 = false;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = true;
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

//How many enemies?
amountEnemies = 15;
amountEnemiesCrawlers = 3;
// 15 standard plus 3 crawlers gives 18.
enemiesAlive = 18;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveEight() );
StartCoroutine( CrawlerSpawnWaveEight() );
}

//------------------------------ROUND NINE------------------------
public IEnumerator WaveNine() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "9";

wave1 = false;
wave2 = false;
wave3 = false;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = true;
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

//How many enemies?
amountEnemies = 17;
amountEnemiesCrawlers = 3;
// 17 standard plus 3 crawlers gives 20.
enemiesAlive = 20;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveEight() );
StartCoroutine( CrawlerSpawnWaveEight() );
}

//------------------------------ROUND TEN------------------------
public IEnumerator WaveTen() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "10";

wave1 = false;
wave2 = false;
wave3 = false;
wave4 = false;
wave5 = false;
wave6 = false;
wave7 = false;
wave8 = false;
wave9 = false;
wave10 = true;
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

//How many enemies?
amountEnemies = 17;
amountEnemiesCrawlers = 3;
enemiesAlive = 20;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveNine() );
StartCoroutine( CrawlerSpawnWaveNine() );
}

//------------------------------SUPPLIES------------------------
public IEnumerator SuppliesTwo() {
//wait for supplies to be dropped
yield return new WaitForSeconds(3);

//Activate Supply station
GameObject.Find("SupplyCrate2").animation.Play();

//Play sound effect of crate
GameObject.Find("SupplyCrate2").audio.Play();

//Wait for supplies to reach ground
yield return new WaitForSeconds(2.5f);

//Animating door floors
GameObject.Find("TOP Back Left 2").animation.Play();
GameObject.Find("TOP Back Right 2").animation.Play();
GameObject.Find("TOP Front Left 2").animation.Play();
GameObject.Find("TOP Front Right 2").animation.Play();

//Supply Crate Lights
GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = true;
GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = true;

yield return new WaitForSeconds(15);
GameObject.Find("SupplyCrate2Effect").particleEmitter.emit = false;
GameObject.Find("SupplyCrate2Marker").guiTexture.enabled = false;
GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
}

//------------------------------ROUND FIFTEEN------------------------
#if false // The boss WaveFifteen of WaveSpawner.WavesElevenToFifteen.cs is built; this version calls spawners that exist nowhere.
public IEnumerator WaveFifteen() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "15";

wave1 = false;
wave2 = false;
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
wave15 = true;
wave16 = false;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 30;
amountEnemiesCrawlers = 10;
// Orbs first appear in wave fifteen, with one per wave here and in wave sixteen.
amountEnemiesOrbs = 1;
enemiesAlive = 41;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( EnemySpawnWaveFifteen() );
StartCoroutine( CrawlerSpawnWaveFifteen() );
// A third spawner runs alongside the other two for the single orb.
StartCoroutine( OrbSpawnWaveFifteen() );
}
#endif

//------------------------------ROUND SIXTEEN------------------------
public IEnumerator WaveSixteen() {
//Countdown
yield return StartCoroutine( "Countdown" );

//Countdown finish
roundRunning = true;

//Lighting up station
GameObject.Find("UpgradeUn-Available").light.enabled = true;
GameObject.Find("UpgradeAvailable").light.enabled = false;

//Lowering station
GameObject.Find ("Upgrade Station").animation.Play("UpgradeStation1Down");

//Writing Text	
waveText.GetComponent<TextMesh>().text = "16";

wave1 = false;
wave2 = false;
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
wave16 = true;
wave17 = false;
wave18 = false;
wave19 = false;
wave20 = false;

//How many enemies?
amountEnemies = 30;
amountEnemiesCrawlers = 10;
amountEnemiesOrbs = 1;
// 30 standard plus 10 crawlers plus 1 orb gives 41.
enemiesAlive = 41;

//Playing Monster music
StartCoroutine( MusicRise() );

//Spawn Functions
StartCoroutine( NewEnemy() );
// The banner is started without waiting, so it plays over the start of the spawns.
StartCoroutine( EnemySpawnWaveSixteen() );
StartCoroutine( CrawlerSpawnWaveSixteen() );
StartCoroutine( OrbSpawnWaveSixteen() );
}
}
