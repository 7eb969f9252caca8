/*
 * Times the intro. Escape loads "SurvivalMenu" only after the first 2 seconds. Later the
 * background dust stops, the audio fades out in 0.1 steps every half second, and the walk menu
 * scene loads.
 */
using UnityEngine;
using System.Collections;

public class IntroCountdown : MonoBehaviour
{
	public int waitTime = 30;
	
	public bool canSkip = false;
	
	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(2);
		
		canSkip = true;
		
		// Timeline: skipping is allowed from 2 s, the dust stops at 24 s, the volume drops to 0.9
		// at 29.5 s, and after nine more half-second steps it reaches 0 and the level loads at 34
		// s.
		yield return new WaitForSeconds(22);
		
		GameObject.Find("BackDust").particleEmitter.emit = false;
		
		yield return new WaitForSeconds (5.5f);
		
		audio.volume = 0.9f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.8f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.7f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.6f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.5f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.4f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.3f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.2f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0.1f;
		
		yield return new WaitForSeconds (0.5f);
		
		audio.volume = 0;
		
		Application.LoadLevel ("Survival Menu Walk New");
	}

	public void Update () {
		
		var doSkip = true;
		
		if (Input.GetKeyDown("escape") && canSkip == doSkip) Application.LoadLevel("SurvivalMenu");
	}
}
