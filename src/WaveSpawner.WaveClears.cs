/*
 * Each frame, Update refreshes the enemies-left readout, turns a Backspace press into the
 * startRound flag, and tests twenty one-shot wave flags. When a wave's flag is set and
 * enemiesAlive has reached zero or below, that block clears the flag, shows the upgrade cues and
 * the skip prompt, saves progress to PlayerPrefs and starts the coroutine for the next wave. Wave
 * 19's block starts BossRoundGenerator instead, and wave 20's block records the completed
 * difficulty and starts MissionCompleteRoutine. Countdown is a separate coroutine that ticks down
 * from 45 once per second, then hides the upgrade cues. Update and Countdown share the startRound
 * field and scene objects found by name, such as SkipCountdownText and the upgrade beams.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawner : MonoBehaviour {
    /// <summary>
    /// Runs once per frame. Every object here is looked up by name with GameObject.Find on each
    /// call, which returns null when no object has that name, so renaming a scene object makes the
    /// matching line throw at runtime.
    /// </summary>
    void Update(){
        #region-- Wave Start Key
        // The key press only raises a flag and hides the prompt at once. The wait itself ends
        // inside Countdown, which reads startRound once per tick, so a skip can take up to a
        // second to act.
        if(Input.GetKeyDown(KeyCode.Backspace)){
            // If no countdown is running, this flag stays set until Countdown clears it on entry,
            // so such a press has no effect on the next countdown.
            startRound = true; GameObject.Find ("SkipCountdownText").renderer.enabled = false;
        }
        #endregion
	    // Rewritten every frame, so the readout always matches enemiesAlive; "" + int formats the
	    // number, and a negative count would show with a minus sign.
	    GameObject.Find ("EnemiesLeft").GetComponent<TextMesh>().text = "" + enemiesAlive;
        // The checks below are plain flag tests.
        var alwaysTrue = true;

        #region--- Wave 1
        // The twenty blocks are independent ifs tested in order within one frame, so every block
        // whose flag is true runs once enemiesAlive is zero or below. None of the blocks sets the
        // next wave's flag, so the following block can only fire after something else raises it.
        if(wave1 == alwaysTrue && enemiesAlive <= 0 && wave1 == alwaysTrue){
            // Clearing the flag first is what makes the block one-shot. Without it, the block
            // would rerun every frame while enemiesAlive stays at or below zero, restarting
            // coroutines and adding to WaveCompleted each frame.
            wave1 = false;
            // Misc
            GameObject.Find("SkipCountdownText").GetComponent<TextMesh>().text = "Press 'Backspace' to begin next wave";
            GameObject.Find ("SkipCountdownText").renderer.enabled = true;
            // roundRunning is cleared in every block, which marks the break between waves for any
            // code that reads it.
            roundRunning = false; 
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            // Beam particles 1 is turned on only here. Countdown switches both emitters off, so
            // from wave 2 on only beam particles 2 comes back.
            GameObject.Find ("Upgrade Beam Particles 1").particleEmitter.emit = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // WaveNumber stores the number of the next wave: clearing wave 1 stores 2, and
            // clearing wave 19 stores 20. Wave 20's block writes no WaveNumber.
            PlayerPrefs.SetInt ("WaveNumber", 2);
            // PlayerPrefs.GetInt returns 0 for a missing key, so the first clear ever stores 1. A
            // stored 7 becomes 8, and the count keeps growing across runs because nothing here
            // resets it.
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero(); 
            // Only wave 1's block resets FirstTimeIntro to 0.
            PlayerPrefs.SetInt("FirstTimeIntro",0);
            // The next wave's routine starts in the same frame as the clear, right after
            // SetAliveZero. Each WaveN routine is started from exactly one block here.
            StartCoroutine(WaveTwo());
            GameObject.Find ("WaveMedal").animation.Play ();
            // MusicFade is started at the end of every one of the twenty blocks.
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 2
        // Compared with wave 1, this block writes no prompt text, starts no dialogue, resets no
        // FirstTimeIntro and enables only the second beam particles.
        if(wave2 == alwaysTrue && enemiesAlive <= 0 && wave2 == alwaysTrue){
            wave2 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 2 stores WaveNumber 3, one above the wave just cleared.
            PlayerPrefs.SetInt ("WaveNumber", 3);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero(); 
            // WaveThree starts only after wave2 has been cleared on the line above, so this block
            // cannot start it twice.
            StartCoroutine(WaveThree());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 3
        // Wave 3 brings back the RandomDialogue call that wave 2 leaves out.
        if(wave3 == alwaysTrue && enemiesAlive <= 0 && wave3 == alwaysTrue){
            wave3 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 4);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            // In every block SetAliveZero runs after progress is saved and before the next routine
            // starts.
            SetAliveZero();
            StartCoroutine(WaveFour());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());

        }
        #endregion

        #region--- Wave 4
        // Wave 4 follows the plain pattern with no dialogue routine.
        if(wave4 == alwaysTrue && enemiesAlive <= 0 && wave4 == alwaysTrue){
            wave4 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 4 stores WaveNumber 5.
            PlayerPrefs.SetInt ("WaveNumber", 5);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveFive());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 5
        // This is the first block to start WaveCompleteDialogueRoutine rather than RandomDialogue.
        if(wave5 == alwaysTrue && enemiesAlive <= 0 && wave5 == alwaysTrue){
            wave5 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // The dialogue varies by wave. Waves 5, 10 and 15 start WaveCompleteDialogueRoutine. Waves 1,
            // 3, 7, 9, 12, 13 and 16 to 19 start RandomDialogue. The other waves start none.
            StartCoroutine(WaveCompleteDialogueRoutine());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 5 stores WaveNumber 6.
            PlayerPrefs.SetInt ("WaveNumber", 6);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveSix());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 6
        // Wave 6 follows the plain pattern with no dialogue routine.
        if(wave6 == alwaysTrue && enemiesAlive <= 0 && wave6 == alwaysTrue){
            wave6 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 7);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveSeven());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 7
        // Wave 7 starts RandomDialogue again, after waves 4 to 6 with none of it.
        if(wave7 == alwaysTrue && enemiesAlive <= 0 && wave7 == alwaysTrue){
            wave7 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 7 stores WaveNumber 8.
            PlayerPrefs.SetInt ("WaveNumber", 8);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero(); 
            StartCoroutine(WaveEight());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 8
        // Wave 8 follows the plain pattern with no dialogue routine.
        if(wave8 == alwaysTrue && enemiesAlive <= 0 && wave8 == alwaysTrue){
            wave8 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 9);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveNine());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 9
        // Wave 9 starts RandomDialogue.
        if(wave9 == alwaysTrue && enemiesAlive <= 0 && wave9 == alwaysTrue){
            wave9 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 9 stores WaveNumber 10.
            PlayerPrefs.SetInt ("WaveNumber", 10);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveTen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 10
        // Wave 10 starts WaveCompleteDialogueRoutine, the same routine as waves 5 and 15.
        if(wave10 == alwaysTrue && enemiesAlive <= 0 && wave10 == alwaysTrue){
            wave10 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(WaveCompleteDialogueRoutine());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 10 stores WaveNumber 11.
            PlayerPrefs.SetInt ("WaveNumber", 11);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveEleven());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 11
        // Wave 11 follows the plain pattern with no dialogue routine.
        if(wave11 == alwaysTrue && enemiesAlive <= 0 && wave11 == alwaysTrue){
            wave11 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 12);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveTwelve());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 12
        // Waves 12 and 13 both start RandomDialogue, back to back.
        if(wave12 == alwaysTrue && enemiesAlive <= 0 && wave12 == alwaysTrue){
            wave12 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 13);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveThirteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 13
        // Same steps as wave 12. It stores WaveNumber 14 and starts WaveFourteen.
        if(wave13 == alwaysTrue && enemiesAlive <= 0 && wave13 == alwaysTrue){
            wave13 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 14);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveFourteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 14
        // Wave 14 follows the plain pattern with no dialogue routine.
        if(wave14 == alwaysTrue && enemiesAlive <= 0 && wave14 == alwaysTrue){
            wave14 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 15);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveFifteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 15
        // Wave 15 starts WaveCompleteDialogueRoutine for the last time.
        if(wave15 == alwaysTrue && enemiesAlive <= 0 && wave15 == alwaysTrue){
            wave15 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(WaveCompleteDialogueRoutine());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // Clearing wave 15 stores WaveNumber 16.
            PlayerPrefs.SetInt ("WaveNumber", 16);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveSixteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 16
        // Waves 16 to 19 all start RandomDialogue.
        if(wave16 == alwaysTrue && enemiesAlive <= 0 && wave16 == alwaysTrue){
            wave16 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 17);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveSeventeen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 17
        // Same steps as wave 16. It stores WaveNumber 18 and starts WaveEighteen.
        if(wave17 == alwaysTrue && enemiesAlive <= 0 && wave17 == alwaysTrue){
            wave17 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 18);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();

            StartCoroutine(WaveEighteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 18
        // Same steps as wave 17. It stores WaveNumber 19 and starts WaveNineteen.
        if(wave18 == alwaysTrue && enemiesAlive <= 0 && wave18 == alwaysTrue){
            wave18 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 19);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            StartCoroutine(WaveNineteen());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion
        #region--- Wave 19
        // This is the last block that shows the skip prompt and starts another routine. It stores
        // WaveNumber 20.
        if(wave19 == alwaysTrue && enemiesAlive <= 0 && wave19 == alwaysTrue){
            wave19 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = true;
            roundRunning = false;
            StartCoroutine(RandomDialogue());
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            PlayerPrefs.SetInt ("WaveNumber", 20);
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            SetAliveZero();
            // In place of a twentieth wave routine, wave 19's clear starts BossRoundGenerator.
            StartCoroutine(BossRoundGenerator());
            GameObject.Find ("WaveMedal").animation.Play ();
            StartCoroutine(MusicFade());
        }
        #endregion

        #region--- Wave 20
        // This is the final block. It hides the prompt, writes no WaveNumber and starts no further
        // wave.
        if(wave20 == alwaysTrue && enemiesAlive <= 0 && wave20 == alwaysTrue){
            wave20 = false;
            // Misc
            GameObject.Find("SkipCountdownText").renderer.enabled = false;
            roundRunning = false;
            // Player Stuff
            GameObject.Find("UpgradeStationMarker").guiTexture.enabled = true;
            GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = true;
            GameObject.Find ("WaveComplete").audio.Play ();
            GameObject.Find("UpgradeUn-Available").light.enabled = false;
            GameObject.Find("UpgradeAvailable").light.enabled = true;
            GameObject.Find ("Upgrade Station").animation.Play ("UpgradeStation1Up");
            // WaveCompleted still goes up by one here, so a full run from wave 1 adds 20 to it.
            PlayerPrefs.SetInt ("WaveCompleted", PlayerPrefs.GetInt ("WaveCompleted")+1);
            // A set moves from 0 to 1 only when that difficulty flag is set. The 1 is left for the
            // challenges pages, which pay one UnlockPoint for it and then store 2.
            if(PlayerPrefs.GetInt("Medium") == 1 && PlayerPrefs.GetInt("RecruitSetCompleted") == 0)
                PlayerPrefs.SetInt("RecruitSetCompleted",1);
            
            // The same 0 to 1 step as above, for Hard and HeroSetCompleted.
            if(PlayerPrefs.GetInt("Hard") == 1 && PlayerPrefs.GetInt("HeroSetCompleted") == 0)
                PlayerPrefs.SetInt("HeroSetCompleted",1);
            
            // The same 0 to 1 step as above, for Expert and EliteSetCompleted.
            if(PlayerPrefs.GetInt("Expert") == 1 && PlayerPrefs.GetInt("EliteSetCompleted") == 0)
                PlayerPrefs.SetInt("EliteSetCompleted",1);
            
            // The four checks run in order and each overwrites the text, so the last nonzero flag
            // wins. With Medium and Hard both 1, the text reads Hero. With none set, the text is
            // left as it was.
            if(PlayerPrefs.GetInt("Easy")!=0)
                GameObject.Find ("WaveFinaleCombat").GetComponent<TextMesh>().text = "Difficulty Completed: Wimpy";
            if(PlayerPrefs.GetInt("Medium")!=0)
                GameObject.Find ("WaveFinaleCombat").GetComponent<TextMesh>().text = "Difficulty Completed: Recruit";
            if(PlayerPrefs.GetInt("Hard")!=0)
                GameObject.Find ("WaveFinaleCombat").GetComponent<TextMesh>().text = "Difficulty Completed: Hero";
            if(PlayerPrefs.GetInt("Expert")!=0)
                GameObject.Find ("WaveFinaleCombat").GetComponent<TextMesh>().text = "Difficulty Completed: Elite";
            
            // The finale animation plays whether or not any difficulty flag matched.
            GameObject.Find ("WaveFinaleCombat").animation.Play ();
            SetAliveZero();
            StartCoroutine(MusicFade());
            // MissionCompleteRoutine is started only from this block.
            StartCoroutine(MissionCompleteRoutine());

        }
        #endregion

	}
	/// <summary>
	/// Must be run with StartCoroutine, because it yields. Each tick shows the count and then waits
	/// one second.
	/// </summary>
	public IEnumerator Countdown ()
	{
        // Clearing startRound on entry drops a Backspace press made before the countdown began, so
        // only a press during the countdown skips it.
        startRound = false;
        // The prompt is shown again here, even in the wave 20 case where Update hid it, if this
        // coroutine is started after that.
        GameObject.Find ("SkipCountdownText").renderer.enabled = true;
        countDownText2.GetComponent<TextMesh>().text = "NEXT WAVE IN";
		// There are 45 ticks of one second each, so a countdown that is not skipped lasts about 45
		// seconds.
		int count = 45;
		while(count > 0){
            // Tested at the top of each tick, after the previous one-second wait. The break skips
            // the display update and goes straight to the cleanup below, and the flag is cleared
            // so it cannot skip a later countdown.
            if(startRound){ 
                startRound = false; 
                break;
            }
			// The value is shown before the wait, so the display reads 45, then 44, down to 1; 0
			// is never shown. The animation replays on each tick.
			countDownText.GetComponent<TextMesh>().text = "" + count; countDownText.animation.Play();
			// Beeps on 5, 4, 3, 2 and 1, so a countdown that is not skipped gives five beeps.
			if(count <= 5) 
				beepSound.audio.Play ();
			yield return new WaitForSeconds (1);
			// The decrement comes after the wait, so when count reaches 0 the loop ends without
			// another second of delay.
			count--;
		}
		// The cleanup runs the same way after a skip and after a full count.
		countDownText.GetComponent<TextMesh>().text = "";
		countDownText2.GetComponent<TextMesh>().text = "";
        // Hides the upgrade cues that Update's wave-clear blocks turn on, including beam particles
        // 1, which only wave 1 enables.
        GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
        GameObject.Find ("Upgrade Beam Particles 1").particleEmitter.emit = false;
        GameObject.Find ("Upgrade Beam Particles 2").particleEmitter.emit = false;
        GameObject.Find ("SkipCountdownText").renderer.enabled = false;
        // This is the last step. The coroutine ends after triggering this animation and starts no
        // wave routine itself.
        GameObject.Find ("WaveBeginning").animation.Play ();

	}
}
