/*
 * Ends each wave once its flag is set and no enemies remain, then hands control to the next wave,
 * checked once per frame from Update. Each frame it reads two keys, writes the live enemy count to
 * the EnemiesLeft text mesh, and then tests twenty wave flags in order from wave1 to wave20. A
 * branch that fires clears its own flag and roundRunning, puts the upgrade station into its
 * available state, saves progress in PlayerPrefs, calls SetAliveZero and starts the next wave's
 * coroutine along with MusicFade. Wave 19 starts CompleteWave19 instead of a numbered wave, and
 * wave 20 marks difficulty sets and starts MissionCompleteText. The wave flags, enemiesAlive and
 * roundRunning are fields shared across the class, and these checks depend on them.
 */
using UnityEngine;

public partial class WaveSpawnerBackup : MonoBehaviour {

	// Update is called once per frame
	public virtual void Update () {

		// Available is never changed, so each test of the form waveN == Available only checks that
		// the flag is true. Changing this local would invert all twenty wave tests at once.
		bool Available = true;

//Temp to start rounds
if(Input.GetKeyDown(KeyCode.KeypadEnter))
{
	// Update only raises startRound and never reads it back, so this key has no effect on the
	// completion checks below.
	startRound = true;
}
// With all twenty flags false, none of the completion branches below can fire until a flag is set
// true again. No progress is saved and no next wave is started. roundRunning, enemiesAlive and the
// saved PlayerPrefs values are left as they are.
if(Input.GetKeyDown(KeyCode.F8))
{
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
	wave16 = false;
	wave17 = false;
	wave18 = false;
	wave19 = false;
	wave20 = false;
}

((TextMesh) GameObject.Find("EnemiesLeft").GetComponent(typeof(TextMesh))).text = string.Empty + enemiesAlive;

//Wave 1
		if(wave1 == Available && enemiesAlive <= 0)
			if(wave1 == Available)
			{
				// Reached only when wave1 is true and enemiesAlive is zero or below, so a count
				// that overshoots to a negative number still ends the wave. All twenty checks run
				// top to bottom in the same frame, so any later flag that is already true while
				// the count is still at or below zero completes in this frame as well.
				Debug.Log("Wave 1 Completed!");
				// Clearing the flag makes this branch fire once. On the next frame the test fails
				// even if enemiesAlive is still at or below zero.
				wave1 = false;
				// Every completion branch clears roundRunning, and this method never sets it back
				// to true.
				roundRunning = false;

				// From here to the decoy line, the marker, both beam emitters, the completion
				// sound, the swap of the two lights, the station animation and the hidden decoy
				// put the upgrade station into its available state, and every branch repeats these
				// steps. GameObject.Find returns null for a name it cannot find, so a renamed
				// scene object makes the next member access throw. That skips the rest of this
				// branch for the frame, and because the flag is already cleared, the branch does
				// not run again.
				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			// All twenty branches play this same clip, UpgradeStation1Up, whatever wave just
			// ended.
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;
			// Only the wave 1 branch plays the Arrows animation. Later completions leave it alone.
			GameObject.Find("Arrows").animation.Play();

				// WaveNumber stores the next wave to be played, one more than the wave just
				// finished. Completing wave 1 stores 2.
				PlayerPrefs.SetInt("WaveNumber", 2);
				// PlayerPrefs.GetInt returns 0 for a key that has never been written, so the very
				// first completion stores 1 and each later one adds 1. The total builds up across
				// play and is never reset in this method, not even by F8.
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				// SetAliveZero runs before the next wave's coroutine is started. StartCoroutine
				// runs a coroutine up to its first yield at once, so anything that coroutine does
				// to the count before yielding happens after this reset and is not undone by it.
				SetAliveZero();

				// Update does not wait for WaveTwo. The remaining checks in this frame keep
				// running while the coroutine continues on later frames.
				StartCoroutine(WaveTwo());
				// Plays the WaveMedal object's default animation, which every completion except
				// wave 20 triggers.
				GameObject.Find("WaveMedal").animation.Play();
				// MusicFade is started as a new coroutine on every completion, including wave 20.
				StartCoroutine(MusicFade());
			}
//Wave 2
		if(wave2 == Available && enemiesAlive <= 0)
			if(wave2 == Available)
			{
				// Same steps as wave 1 without the Arrows animation. Completing wave 2 stores
				// WaveNumber 3 and starts WaveThree.
				Debug.Log("Wave 2 Completed!");
				wave2 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 3);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveThree());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 3
		if(wave3 == Available && enemiesAlive <= 0)
			if(wave3 == Available)
			{
				// Completing wave 3 stores WaveNumber 4, and WaveCompleted goes from 2 to 3 on a
				// save that began at 0.
				Debug.Log("Wave 3 Completed!");
				wave3 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 4);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveFour());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}

//Wave 4
		if(wave4 == Available && enemiesAlive <= 0)
			if(wave4 == Available)
			{
				// The pattern holds for wave 4: WaveNumber becomes 5 and WaveFive is started after
				// the alive count is reset.
				Debug.Log("Wave 4 Completed!");
				wave4 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 5);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				// As in the other branches, the reset comes before StartCoroutine so the new wave
				// starts from a cleared count.
				SetAliveZero();
				StartCoroutine(WaveFive());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());

			}
//Wave 5
		if(wave5 == Available && enemiesAlive <= 0)
			if(wave5 == Available)
			{
				Debug.Log("Wave 5 Completed!");
				wave5 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				// This branch saves progress and resets the alive count before starting WaveSix.
				PlayerPrefs.SetInt("WaveNumber", 6);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveSix());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 6
		if(wave6 == Available && enemiesAlive <= 0)
			if(wave6 == Available)
			{
				// Completing wave 6 stores WaveNumber 7 and starts WaveSeven. The upgrade station
				// returns to its available state exactly as in the earlier branches.
				Debug.Log("Wave 6 Completed!");
				wave6 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 7);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveSeven());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 7
		if(wave7 == Available && enemiesAlive <= 0)
			if(wave7 == Available)
			{
				// Completing wave 7 stores WaveNumber 8 and starts WaveEight.
				Debug.Log("Wave 7 Completed!");
				wave7 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 8);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveEight());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 8
		if(wave8 == Available && enemiesAlive <= 0)
			if(wave8 == Available)
			{
				// Completing wave 8 stores WaveNumber 9 and starts WaveNine.
				Debug.Log("Wave 8 Completed!");
				wave8 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 9);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveNine());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 9
		if(wave9 == Available && enemiesAlive <= 0)
			if(wave9 == Available)
			{
				// Completing wave 9 stores WaveNumber 10 and starts WaveTen. The rest of the
				// branch matches the others.
				Debug.Log("Wave 9 Completed!");
				wave9 = false;
				roundRunning = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 10);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveTen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 10
		if(wave10 == Available && enemiesAlive <= 0)
			if(wave10== Available)
			{
				// Completing wave 10 stores WaveNumber 11 and starts WaveEleven, so a save taken
				// now resumes at wave 11.
				Debug.Log("Wave 10 Completed!");
				wave10 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 11);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveEleven());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 11
		if(wave11 == Available && enemiesAlive <= 0)
			if(wave11 == Available)
			{
				// Completing wave 11 stores WaveNumber 12 and starts WaveTwelve.
				Debug.Log("Wave 11 Completed!");
				wave11 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 12);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveTwelve());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 12
		if(wave12 == Available && enemiesAlive <= 0)
			if(wave12 == Available)
			{
				// Completing wave 12 stores WaveNumber 13 and starts WaveThirteen.
				Debug.Log("Wave 12 Completed!");
				wave12 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 13);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveThirteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 13
		if(wave13 == Available && enemiesAlive <= 0)
			if(wave13 == Available)
			{
				// Completing wave 13 stores WaveNumber 14 and starts WaveFourteen.
				Debug.Log("Wave 13 Completed!");
				wave13 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 14);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveFourteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 14
		if(wave14 == Available && enemiesAlive <= 0)
			if(wave14 == Available)
			{
				// Completing wave 14 stores WaveNumber 15 and starts WaveFifteen.
				Debug.Log("Wave 14 Completed!");
				wave14 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 15);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveFifteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 15
		if(wave15 == Available && enemiesAlive <= 0)
			if(wave15 == Available)
			{
				// Completing wave 15 stores WaveNumber 16 and starts WaveSixteen.
				Debug.Log("Wave 15 Completed!");
				wave15 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 16);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveSixteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 16
		if(wave16 == Available && enemiesAlive <= 0)
			if(wave16 == Available)
			{
				// Completing wave 16 stores WaveNumber 17 and starts WaveSeventeen.
				Debug.Log("Wave 16 Completed!");
				wave16 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 17);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();

				StartCoroutine(WaveSeventeen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 17
		if(wave17 == Available && enemiesAlive <= 0)
			if(wave17 == Available)
			{
				// Completing wave 17 stores WaveNumber 18 and starts WaveEighteen.
				Debug.Log("Wave 17 Completed!");
				wave17 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 18);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveEighteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 18
		if(wave18 == Available && enemiesAlive <= 0)
			if(wave18 == Available)
			{
				// Completing wave 18 stores WaveNumber 19 and starts WaveNineteen.
				Debug.Log("Wave 18 Completed!");
				wave18 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				PlayerPrefs.SetInt("WaveNumber", 19);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

				SetAliveZero();
				StartCoroutine(WaveNineteen());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 19
		if(wave19 == Available && enemiesAlive <= 0)
			if(wave19 == Available)
			{
				// Completing wave 19 is the last step that follows the usual pattern of saving the
				// next wave number before handing off.
				Debug.Log("Wave 19 Completed!");
				wave19 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				// This is the last write of WaveNumber in this method, so after wave 19 it holds
				// 20 and keeps that value through the wave 20 completion.
				PlayerPrefs.SetInt("WaveNumber", 20);
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);
				
				SetAliveZero();
				// The hand-off here is to CompleteWave19 rather than to a coroutine named for wave
				// 20. That coroutine is what follows wave 19 in this flow.
				StartCoroutine(CompleteWave19());
				GameObject.Find("WaveMedal").animation.Play();
				StartCoroutine(MusicFade());
			}
//Wave 20
		if(wave20 == Available && enemiesAlive <= 0)
			if(wave20 == Available)
			{
				// The final branch shares the station, sound and counter steps with the others. It
				// does not start another wave or play the WaveMedal animation.
				Debug.Log("Wave 20 Completed!");
				Debug.Log("Mission Completed");
				// Clearing wave20 makes the mission-complete steps below run once, just as each
				// earlier flag guards its own branch.
				wave20 = false;
				roundRunning = false;

				GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
				GameObject.Find("Upgrade Beam Particles 1").particleEmitter.emit = true;
				GameObject.Find("Upgrade Beam Particles 2").particleEmitter.emit = true;
			GameObject.Find("WaveComplete").audio.Play();
			GameObject.Find("UpgradeUn-Available").light.enabled = false;
			GameObject.Find("UpgradeAvailable").light.enabled = true;
			GameObject.Find("Upgrade Station").animation.Play("UpgradeStation1Up");
			GameObject.Find("Upgrade Station Decoy").renderer.enabled = false;

				// WaveNumber is not written here, so it stays at 20. WaveCompleted still grows by
				// one, for example from 19 to 20 on a save that began at 0 and finished every wave
				// once.
				PlayerPrefs.SetInt("WaveCompleted", PlayerPrefs.GetInt("WaveCompleted") + 1);

// Each set moves from 0 to 1 only on its difficulty. The 1 is left for the challenges pages,
// which pay one UnlockPoint for it and then store 2.
//Recruit
			if(PlayerPrefs.GetInt("Medium") == 1 && PlayerPrefs.GetInt("RecruitSetCompleted") == 0)
			{
				// The == 0 guard means a set already stored as 2 is not lowered back to 1 when the
				// mission is finished again on that difficulty.
				PlayerPrefs.SetInt("RecruitSetCompleted", 1);
			}
//Hero
			if(PlayerPrefs.GetInt("Hard") == 1 && PlayerPrefs.GetInt("HeroSetCompleted") == 0)
			{
				// The difficulty tests are separate ifs, not an else-if chain. If more than one of
				// Medium, Hard and Expert holds 1, each matching set is marked in the same
				// completion.
				PlayerPrefs.SetInt("HeroSetCompleted", 1);
			}
//Elite
			if(PlayerPrefs.GetInt("Expert") == 1 && PlayerPrefs.GetInt("EliteSetCompleted") == 0)
			{
				// Only a key holding exactly 1 counts. A missing Expert key reads as 0 and, like
				// any value other than 1, marks nothing.
				PlayerPrefs.SetInt("EliteSetCompleted", 1);
			}

				// Unlike the other branches, no next-wave coroutine follows this reset. The
				// remaining steps fade the music and start MissionCompleteText.
				SetAliveZero();
				Debug.Log("Mission Completed");
				StartCoroutine(MusicFade());
			// MissionCompleteText is started only from this branch, once per completion of wave
			// 20.
			StartCoroutine(MissionCompleteText());
			}
	}
}
