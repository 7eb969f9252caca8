/*
 * Animates the InfoText label as a typed caption. Starting 1.2 s after the scene loads, it types
 * "MISSION SELECT" one character every 0.05 s with a TextClick sound each time. It then blinks a
 * trailing "|" cursor on 0.4 s intervals and erases the text one character at a time, again with
 * clicks, until the label is empty. Every step looks up both objects by name again, so if either
 * is missing, the lookup throws and the sequence stops at that step.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class MenuText : MonoBehaviour
{
	public IEnumerator Start () {
		// The initial 1.2 s delay comes before the first character. After it, the 14 typing steps
		// and their 13 gaps put the full caption on screen at 1.85 s.
		yield return new WaitForSeconds (1.2f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "M";
		// Each visible change plays the click again, so the sound rate matches the typing rate.
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MI";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MIS";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISS";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSI";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSIO";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION";
		GameObject.Find ("TextClick").audio.Play ();
		
		// The space is its own step with its own click, so it takes a full 0.05 s beat like a
		// letter.
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION ";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION S";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SE";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SEL";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELE";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELEC";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		GameObject.Find ("TextClick").audio.Play ();

		// The cursor is drawn by appending "|" and plays no click. It appears at 1.9 s.
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT|";

		// The blink alternates off and on every 0.4 s. The cursor shows five times and hides five
		// times, and the tenth 0.4 s wait ends at 5.9 s.
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT|";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT|";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT|";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT|";
		
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELECT";
		
		// Erasing mirrors the typing: each step drops the last character and clicks.
		yield return new WaitForSeconds (.4f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELEC";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SELE";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SEL";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION SE";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION S";
		GameObject.Find ("TextClick").audio.Play ();
		
		// Removing the trailing space also takes a full step, matching how it was typed.
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION ";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSION";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSIO";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISSI";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MISS";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MIS";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "MI";
		GameObject.Find ("TextClick").audio.Play ();
		
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = "M";
		GameObject.Find ("TextClick").audio.Play ();
		
		// The last step leaves the label empty at 6.55 s, and the coroutine ends there without
		// repeating.
		yield return new WaitForSeconds (.05f);
		((TextMesh)GameObject.Find ("InfoText").GetComponent (typeof(TextMesh))).text = string.Empty;
		GameObject.Find ("TextClick").audio.Play ();
	}
}
