/*
 * Casts a ray each frame from this object's position along its forward axis, up to rayCastLength
 * units, and opens the exit, barracks or credits panel whose tag it hits, with an animation, a
 * light and the Hover sound. When the ray hits nothing, every open panel plays its close
 * animations. Pressing Use while the exit flag is set quits; while the barracks flag is set, it
 * starts Training, which fades the music and runs fadeandload to change scene. A robot line chosen
 * from the fail or win clips plays based on two PlayerPrefs keys.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MainMenuPanels : MonoBehaviour
{
	/// <summary>
	/// Maximum ray distance in world units. A panel farther than this counts as not looked at.
	/// </summary>
	public int rayCastLength = 2;
	/// <summary>
	/// Open flags for the exit, barracks and credits panels. Each one stops its open animation from
	/// replaying every frame, and the close branch acts only on panels whose flag is set.
	/// </summary>
	bool showSymbol1, showSymbol2, showSymbol3;
	/// <summary>
	/// Set once a robot line has started, so no other line starts until the ray misses and that
	/// clip has ended.
	/// </summary>
	bool doDialogue;
	public AudioClip[] purpleRobotDialogueWin;
	public AudioClip[] purpleRobotDialogueFail;

	/// <summary>
	/// Mutes Error and Hover for the first second, so a panel hit right at load opens silently, and
	/// then sets their working volumes.
	/// </summary>
	public IEnumerator Start() {
		GameObject.Find ("Error").audio.volume = 0;
		GameObject.Find ("Hover").audio.volume = 0;
		yield return new WaitForSeconds (1);
		GameObject.Find ("Error").audio.volume = .05f;
		GameObject.Find ("Hover").audio.volume = .1f;
	}

	/// <summary>
	/// Starts the scene change and, alongside it, steps the music from 0.2 to 0 over 0.9 s (three
	/// 0.1 s waits and five 0.12 s waits), which ends well before fadeandload loads the scene at
	/// 2.5 s.
	/// </summary>
	public IEnumerator Training() {
		StartCoroutine (fadeandload ());
		GameObject.Find ("Music").audio.volume = .2f;
		yield return new WaitForSeconds (.1f);
		GameObject.Find ("Music").audio.volume = .15f;
		yield return new WaitForSeconds (.1f);
		GameObject.Find ("Music").audio.volume = .1f;
		yield return new WaitForSeconds (.1f);
		GameObject.Find ("Music").audio.volume = .05f;
		yield return new WaitForSeconds (.12f);
		GameObject.Find ("Music").audio.volume = .04f;
		yield return new WaitForSeconds (.12f);
		GameObject.Find ("Music").audio.volume = .03f;
		yield return new WaitForSeconds (.12f);
		GameObject.Find ("Music").audio.volume = .02f;
		yield return new WaitForSeconds (.12f);
		GameObject.Find ("Music").audio.volume = .01f;
		yield return new WaitForSeconds (.12f);
		GameObject.Find ("Music").audio.volume = 0;	
	}

	/// <summary>
	/// Asks the Fade object or one of its parents to run DoDaFadeThing. DontRequireReceiver means
	/// no error is raised if nothing handles it.
	/// </summary>
	public IEnumerator fadeandload() {
		GameObject.Find ("Fade").SendMessageUpwards ("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
		yield return new WaitForSeconds (2.5f);
		((TextMesh)GameObject.Find ("LoadingText").GetComponent (typeof(TextMesh))).text = "Loading...";
		Application.LoadLevel ("Training Room");
	}

	/// <summary>
	/// Input is read before the ray is cast, so Use acts on the flags left by the previous frame.
	/// </summary>
	public void Update() {
		if (showSymbol1 == true) {
			if (Input.GetButtonDown ("Use"))
				Application.Quit ();
		}
		if (showSymbol2 == true) {
			if (Input.GetButtonDown ("Use"))
				StartCoroutine (Training ());
		}
		RaycastHit rayCastHit = new RaycastHit();
		// A hit on a collider with another tag closes nothing. Panels close only when the ray hits
		// nothing at all.
		if (Physics.Raycast(transform.position, transform.forward, out rayCastHit, rayCastLength)) {
			if (showSymbol1 == false) {
				if (rayCastHit.collider.gameObject.tag == "ExitPanel") {
					GameObject.Find("EXIT SCREEN").animation.Play("QuitPanelOpen");
					GameObject.Find("EXIT SCREEN LIGHT").animation.Play("ExitLightOn");
					GameObject.Find("Hover").audio.Play();
					showSymbol1 = true;
				}
			}
			if (showSymbol2 == false) {
				if (rayCastHit.collider.gameObject.tag == "BarracksPanel") {
					GameObject.Find("BARRACKS SCREEN").animation.Play("QuitPanelOpen");
					GameObject.Find("BARRACKS SCREEN LIGHT").animation.Play ("BarracksLightOn");
					GameObject.Find ("Hover").audio.Play ();
					showSymbol2 = true;
				}
			}
			if (showSymbol3 == false) {
				if (rayCastHit.collider.gameObject.tag == "CreditsPanel") {
					GameObject.Find("CREDITS SCREEN").animation.Play("CreditPanelOpen");
					GameObject.Find ("CREDITS SCREEN NAMES").animation.Play ("CreditPanelOpen");
					GameObject.Find ("CREDITS SCREEN LIGHT").animation.Play ("CreditsLightOn");
					GameObject.Find ("Hover").audio.Play ();
					showSymbol3 = true;
				}
			}



			if (doDialogue == false) {
				// The failed-mission key takes precedence when both keys are 1. Random.Range with
				// ints excludes its upper bound, so the index runs from 0 to Length - 1 and the
				// array must not be empty.
				if (PlayerPrefs.GetInt ("MissionFailedDialogue") == 1) {
					if (rayCastHit.collider.gameObject.tag == "PurpleRobotDialogue") {
						// While the source is playing, this leaves Update without starting a new
						// clip.
						if( audio.isPlaying ) {
							return;
						}
						audio.clip = purpleRobotDialogueFail[UnityEngine.Random.Range( 0, purpleRobotDialogueFail.Length)];
						audio.Play();
						doDialogue = true;
					}
				} else if (PlayerPrefs.GetInt ("MissionCompleteDialogue") == 1) {
					if (rayCastHit.collider.gameObject.tag == "PurpleRobotDialogue") {
						if( audio.isPlaying ) {
							return;
						}
						audio.clip = purpleRobotDialogueWin[UnityEngine.Random.Range( 0, purpleRobotDialogueWin.Length)];
						audio.Play();
						doDialogue = true;
					}
				}
			}
		} else {
			if (showSymbol1 == true) {
				GameObject.Find ("EXIT SCREEN").animation.Play ("QuitPanelClose");
				GameObject.Find ("EXIT SCREEN LIGHT").animation.Play ("ExitLightOff");
				showSymbol1 = false;
			}
			if (showSymbol2 == true) {
				GameObject.Find ("BARRACKS SCREEN").animation.Play ("QuitPanelClose");
				GameObject.Find ("BARRACKS SCREEN LIGHT").animation.Play ("BarracksLightOff");
				showSymbol2 = false;
			}
			if (showSymbol3 == true) {
				GameObject.Find ("CREDITS SCREEN").animation.Play ("CreditsPanelClose");
				GameObject.Find ("CREDITS SCREEN NAMES").animation.Play ("CreditsPanelClose");
				GameObject.Find ("CREDITS SCREEN LIGHT").animation.Play ("CreditsLightOff");
				showSymbol3 = false;
			}


			// Resets only after the current clip has finished. While it plays, the return leaves
			// doDialogue true and this check repeats on every frame the ray misses.
			if (doDialogue == true) {
				if (PlayerPrefs.GetInt ("MissionFailedDialogue") == 1) {
					if( audio.isPlaying ) {
						return;
					}
					audio.clip = purpleRobotDialogueFail[UnityEngine.Random.Range( 0, purpleRobotDialogueFail.Length)];
					audio.Stop();
					doDialogue = false;
				} else if (doDialogue == true) {
					if (PlayerPrefs.GetInt ("MissionCompleteDialogue") == 1) {
						if( audio.isPlaying ) {
							return;
						}
						audio.clip = purpleRobotDialogueWin[UnityEngine.Random.Range( 0, purpleRobotDialogueWin.Length)];
						audio.Stop();
						doDialogue = false;
					}
				}
			}
		}
	}
}
