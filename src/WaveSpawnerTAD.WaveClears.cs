/*
 * Drives the end of each wave and the pause before the next one. Every frame, Update shows the
 * value of enemiesAlive, turns a keypad Enter press into the startRound request, and tests twenty
 * one-shot flags, wave1 to wave20. Each block whose flag is set while enemiesAlive is at or below
 * zero clears its flag and opens the upgrade station with lights, particles, sound and animation.
 * It then records progress in PlayerPrefs and starts the coroutine for the next wave, or, after
 * wave20, records the difficulty set and starts MissionCompleteText. Countdown is the timer
 * between waves: it ticks once per second, ends early when it finds startRound set, and then turns
 * off the upgrade cues that the wave-clear blocks turned on.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerTAD : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		// yes is always true, so each test below of the form waveN == yes is the same as testing
		// waveN by itself.
		bool yes = true;
		// Enter on the keypad only raises startRound, and nothing in Update clears it. It stays
		// set until a Countdown loop reads it, so a press made while a wave is still running ends
		// the next countdown at its first check, before 45 is ever shown.
		if(Input.GetKeyDown(KeyCode.KeypadEnter))
			startRound = true;
		(GameObject.Find("EnemiesLeft").GetComponent(typeof(TextMesh)) as TextMesh).text = "" + enemiesAlive;
		// A wave counts as cleared when its flag is set and enemiesAlive is zero or below. The
		// blocks run one after another in the same frame, so one call can run several blocks if
		// several flags are set together.
		if(wave1 == yes && enemiesAlive <= 0 &&  wave1 == yes)
		{
			// Clearing the flag first makes the block run once per wave, because on the next frame
			// enemiesAlive may still be zero but this test now fails. The flag is cleared before
			// the GameObject.Find calls, so if one of them throws, the rest of the block is left
			// undone and is not retried.
			wave1 = false;
			// Each cleared-wave block, including the wave20 block, lowers roundRunning before it
			// touches any scene object.
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			// The two beam emitters and the UpgradeStationMarker texture above are the cues that
			// Countdown turns back off when it finishes. The two lights and the station animation
			// set here are not reset by Countdown.
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			// Every block plays the same clip name, UpgradeStation1Up, on the station, whatever
			// wave was cleared.
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Only the wave1 block starts the Arrows animation. Countdown stops it after every
			// countdown, so after later waves that stop has nothing running to end.
			GameObject.Find("Arrows").animation.Play();
			// WaveNumber stores the number of the wave about to start, one more than the wave just
			// cleared: the wave1 block stores 2.
			PlayerPrefs.SetInt("WaveNumber",2);
			// WaveCompleted counts cleared waves. GetInt returns 0 for a missing key, so the first
			// clear on a fresh save stores 0 + 1 = 1; with 7 already stored, this stores 8.
			// Nothing in this file resets the count.
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			// SetAliveZero runs after the progress is saved and before the next wave is started,
			// in this block and in every later one.
			SetAliveZero();
			// StartCoroutine runs WaveTwo up to its first yield before it returns. Anything it
			// sets before that point is already in place for the checks further down in this same
			// Update call.
			StartCoroutine(WaveTwo());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			// MusicFade is started in every cleared-wave block. In the first nineteen blocks it
			// follows the WaveMedal animation.
			StartCoroutine(MusicFade());
		}
		// Wave two ends the same way as wave one, except that the Arrows animation is not played.
		if(wave2 == yes && enemiesAlive <= 0 &&  wave2 == yes)
		{
			wave2 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// For wave N the stored WaveNumber is N + 1, here 2 + 1 = 3, which matches the
			// WaveThree coroutine started below.
			PlayerPrefs.SetInt("WaveNumber",3);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			// The coroutine started here is the only link from the cleared wave to the next one in
			// this file.
			StartCoroutine(WaveThree());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		// From here to wave19, each block repeats the wave two steps; only its flag, the stored
		// WaveNumber and the next coroutine change.
		if(wave3 == yes && enemiesAlive <= 0 &&  wave3 == yes)
		{
			wave3 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Worked example: clearing wave3 stores 3 + 1 = 4 and starts WaveFour.
			PlayerPrefs.SetInt("WaveNumber",4);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveFour());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave4 == yes && enemiesAlive <= 0 &&  wave4 == yes)
		{
			wave4 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave4 stores 5 and starts WaveFive.
			PlayerPrefs.SetInt("WaveNumber",5);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveFive());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		// This block runs the same steps as the others.
		if(wave5 == yes && enemiesAlive <= 0 &&  wave5 == yes)
		{
			wave5 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave5 stores 6 and starts WaveSix.
			PlayerPrefs.SetInt("WaveNumber",6);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

			SetAliveZero();
			StartCoroutine(WaveSix());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave6 == yes && enemiesAlive <= 0 &&  wave6 == yes)
		{
			wave6 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave6 stores 7 and starts WaveSeven.
			PlayerPrefs.SetInt("WaveNumber",7);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveSeven());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave7 == yes && enemiesAlive <= 0 &&  wave7 == yes)
		{
			wave7 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave7 stores 8 and starts WaveEight.
			PlayerPrefs.SetInt("WaveNumber",8);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveEight());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave8 == yes && enemiesAlive <= 0 &&  wave8 == yes)
		{
			wave8 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave8 stores 9 and starts WaveNine.
			PlayerPrefs.SetInt("WaveNumber",9);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveNine());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave9 == yes && enemiesAlive <= 0 &&  wave9 == yes)
		{
			wave9 = false;
			roundRunning = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave9 stores 10 and starts WaveTen.
			PlayerPrefs.SetInt("WaveNumber",10);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveTen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave10 == yes && enemiesAlive <= 0 &&  wave10 == yes)
		{
			wave10 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave10 stores 11 and starts WaveEleven.
			PlayerPrefs.SetInt("WaveNumber",11);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveEleven());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave11 == yes && enemiesAlive <= 0 &&  wave11 == yes)
		{
			wave11 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave11 stores 12 and starts WaveTwelve.
			PlayerPrefs.SetInt("WaveNumber",12);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveTwelve());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave12 == yes && enemiesAlive <= 0 &&  wave12 == yes)
		{
			wave12 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave12 stores 13 and starts WaveThirteen.
			PlayerPrefs.SetInt("WaveNumber",13);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveThirteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave13 == yes && enemiesAlive <= 0 &&  wave13 == yes)
		{
			wave13 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

			// Clearing wave13 stores 14 and starts WaveFourteen.
			PlayerPrefs.SetInt("WaveNumber",14);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveFourteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave14 == yes && enemiesAlive <= 0 &&  wave14 == yes)
		{
			wave14 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			
			// Clearing wave14 stores 15 and starts WaveFifteen.
			PlayerPrefs.SetInt("WaveNumber",15);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveFifteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave15 == yes && enemiesAlive <= 0 &&  wave15 == yes)
		{
			wave15 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave15 stores 16 and starts WaveSixteen.
			PlayerPrefs.SetInt("WaveNumber",16);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveSixteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave16 == yes && enemiesAlive <= 0 &&  wave16 == yes)
		{
			wave16 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave16 stores 17 and starts WaveSeventeen.
			PlayerPrefs.SetInt("WaveNumber",17);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveSeventeen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave17 == yes && enemiesAlive <= 0 &&  wave17 == yes)
		{
			wave17 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave17 stores 18 and starts WaveEighteen.
			PlayerPrefs.SetInt("WaveNumber",18);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveEighteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave18 == yes && enemiesAlive <= 0 &&  wave18 == yes)
		{
			wave18 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Clearing wave18 stores 19 and starts WaveNineteen.
			PlayerPrefs.SetInt("WaveNumber",19);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			
			SetAliveZero();
			StartCoroutine(WaveNineteen());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		if(wave19 == yes && enemiesAlive <= 0 &&  wave19 == yes)
		{
			wave19 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Wave19 is the last block that stores a WaveNumber: it stores 20 and starts
			// WaveTwenty.
			PlayerPrefs.SetInt("WaveNumber",20);
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			SetAliveZero();
			StartCoroutine(WaveTwenty());
			// Use to end the wave.
			GameObject.Find("WaveMedal").animation.Play();
			StartCoroutine(MusicFade());
		}
		// Wave20 is the final block. It stores no WaveNumber and starts no further wave, so
		// WaveNumber keeps the 20 written when wave19 was cleared. It also plays no WaveMedal
		// animation.
		if(wave20 == yes && enemiesAlive <= 0 &&  wave20 == yes)
		{
			wave20 = false;
			roundRunning = false;
			(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = true;
			
			GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
			GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			(GameObject.Find("UpgradeUn-Available").light as Light).enabled = false;
			(GameObject.Find("UpgradeAvailable").light as Light).enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Wave20 still adds one to WaveCompleted, like every other block, so a run from a
			// fresh save in which each of the twenty blocks fires once leaves the count at 20.
			PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
			// Completion codes are 0 (not done), 1 and 2. This line only sets 1 when the Medium
			// flag is 1 and the set was not yet done. The 1 is left for the challenges pages, which
			// pay one UnlockPoint for it and then store 2.
			if(PlayerPrefs.GetInt("Medium") == 1 && PlayerPrefs.GetInt("RecruitSetCompleted") == 0)
				PlayerPrefs.SetInt("RecruitSetCompleted", 1);
			// The same step is used for Hard with HeroSetCompleted.
			if(PlayerPrefs.GetInt("Hard") == 1 && PlayerPrefs.GetInt("HeroSetCompleted") == 0)
				PlayerPrefs.SetInt("HeroSetCompleted", 1);
			// The same step is used for Expert with EliteSetCompleted. Each difficulty flag
			// is read on its own, so any set of them can be 1 at once.
			if(PlayerPrefs.GetInt("Expert") == 1 && PlayerPrefs.GetInt("EliteSetCompleted") == 0)
				PlayerPrefs.SetInt("EliteSetCompleted", 1);
			// SetAliveZero keeps the same place as in the other blocks, after the PlayerPrefs
			// writes and before the music fade.
			SetAliveZero();
			// Use to end the wave.
			StartCoroutine(MusicFade());
			// MissionCompleteText takes the place of the next wave coroutine. It and MusicFade are
			// started in the same frame and run side by side.
			StartCoroutine(MissionCompleteText());
			
		}
	}
	
	/// <summary>
	/// Waits up to 45 seconds between waves, one tick per second, and shows each remaining second
	/// on countDownText. startRound is checked at the top of each tick, so a press is seen at the
	/// next check, up to one second later, and skips all remaining ticks. Whether the countdown
	/// ends early or runs out, the same closing steps follow.
	/// </summary>
	public IEnumerator Countdown() {
		// Counting from 45 down to 1 gives at most 45 ticks, and 0 itself is never shown.
		int count = 45;
		while(count > 0) {
			// startRound is cleared when it is used, so one press ends only one countdown. When
			// the countdown runs out instead, startRound is left as it was.
			if(startRound)
			{
				startRound = false;
				break;
			}
			(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = count.ToString();
			countDownText.animation.Play();
			// The beep plays on the last five ticks, while 5, 4, 3, 2 and 1 are shown.
			if(count <= 5)
				beepSound.audio.Play();
			// WaitForSeconds uses scaled time, so while Time.timeScale is 0 the countdown stays on
			// the same number.
			yield return new WaitForSeconds(1);
			// count drops only after the wait, so each number stays on screen for the whole
			// second.
			count--;
		}
		(countDownText.GetComponent(typeof(TextMesh)) as TextMesh).text = "";
		(GameObject.Find("UpgradeStationMarker").guiTexture as GUITexture).enabled = false;
		// These steps undo cues the wave-clear blocks turned on: the marker texture and both beam
		// emitters go off. The upgrade lights, the decoy renderer and the station animation stay
		// as those blocks left them.
		GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = false;
		GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = false;
		// Arrows is stopped after every countdown, though only the wave1 block starts it.
		GameObject.Find("Arrows").animation.Stop();
		// WaveBeginning plays last, after the text is blanked, on both the early path and the
		// timed-out path.
		GameObject.Find("WaveBeginning").animation.Play();
	}
}
