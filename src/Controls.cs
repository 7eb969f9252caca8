/*
 * Plays a timed typewriter animation of seven control hints on TextMesh labels that it finds by
 * object name in the scene. Unity runs Start as a coroutine. It blanks the labels Controls1 to
 * Controls6, waits six seconds of game time, then launches seven coroutines that run side by side,
 * one per label. Each of these types its hint at 0.05-second steps, blinks a trailing '|' cursor
 * at 0.4-second steps, deletes the text again at 0.05-second steps and leaves the label empty, all
 * within about 8 to 10 seconds. No references are kept between steps. The only state the
 * coroutines share is the scene itself, above all the AudioSource on the TextClick object, which
 * five of them play.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The class declares no fields, so there is nothing to set in the Inspector. The labels and the
/// sound it needs must exist in the scene under the names used below, be active, and carry a
/// TextMesh or an AudioSource.
/// </summary>
[System.Serializable]
public class Controls : MonoBehaviour 
{
	
	/// <summary>
	/// Returning IEnumerator makes Unity run Start as a coroutine when the component first starts,
	/// so the yield below pauses only this method and not the scene. Start launches the seven
	/// coroutines and then ends without waiting for them, so they keep running on this component
	/// after Start has returned.
	/// </summary>
	public virtual IEnumerator Start()
	{
		
		//Makes texts blank
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "";
		// GameObject.Find only sees active objects and returns null for a name it cannot find. The
		// member access that follows then throws, which ends Start before the wait, so none of the
		// hint coroutines would be launched. The same happens if the object has no TextMesh.
		GameObject.Find("Controls2").GetComponent<TextMesh>().text = "";
		GameObject.Find("Controls3").GetComponent<TextMesh>().text = "";
		GameObject.Find("Controls4").GetComponent<TextMesh>().text = "";
		GameObject.Find("Controls5").GetComponent<TextMesh>().text = "";
		GameObject.Find("Controls6").GetComponent<TextMesh>().text = "";
		// Clearing happens before this wait, so those labels show nothing for the first six
		// seconds instead of any text they were given in the scene. WaitForSeconds counts scaled
		// game time: with Time.timeScale at 0.5 the pause lasts 12 real seconds, and at 0 the
		// hints never appear. A coroutine resumes on the first frame after its time has passed, so
		// every wait in this class runs slightly long, by up to one frame.
		yield return new WaitForSeconds(6);

		//Coroutines
		StartCoroutine (this.TextOne());
		// StartCoroutine runs a coroutine at once up to its first yield. So in this same frame,
		// right after TextOne above, every label receives its first character and TextOne plays
		// its first click. From then on each coroutine advances on its own waits. The times given
		// in the comments below are counted from this frame.
		StartCoroutine(this.TextTwo());
		// Each call such as this.TextThree() creates a fresh enumerator. Calling one of these
		// methods again would start an independent run that writes the same label, and the two
		// runs would interleave their frames.
		StartCoroutine(this.TextThree());
		StartCoroutine(this.TextFour());
		StartCoroutine(this.TextFive());
		// An exception inside one coroutine, for instance from a label that cannot be found, ends
		// only that coroutine, and the others keep animating. Deactivating or destroying this
		// component's GameObject stops all of them at once, and each label keeps whatever partial
		// text it had at that moment.
		StartCoroutine(this.TextSix());
		// Counted from this frame, the labels empty at about 10.05 s for TextOne, 10.0 s for
		// TextTwo, 8.35 s for TextThree, 8.9 s for TextFour, 9.05 s for TextFive, 8.8 s for
		// TextSix and 9.1 s for TextSeven. The whole sequence is therefore over roughly 16 seconds
		// after Start began.
		StartCoroutine(this.TextSeven());
	}
	//Text for first control
	public virtual IEnumerator TextOne()
	{
		// Each step writes the next prefix of the hint and plays the click. AudioSource.Play
		// restarts a clip that is already playing, so with steps 0.05 s apart only the opening of
		// the clip is heard each time, unless the clip is shorter than that.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "L";
		// The click comes from the AudioSource on the TextClick object, reached through the
		// component's audio shortcut. If that object is missing or has no AudioSource, the call
		// throws and this coroutine stops right after writing its first character. The coroutines
		// that never play the click carry on.
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		// The label is searched for again on every step rather than kept in a variable. Renaming
		// or deactivating Controls1 while this runs makes the next step throw, which freezes this
		// label on its partial text.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		// The space between words is written as its own step, so it costs the same 0.05 s and
		// click as a letter, and the label briefly ends in a space.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB T";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO F";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIR";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		// Typing has taken 11 steps with 10 waits of 0.05 s, 0.5 s in all. This full text then
		// holds 0.3 s before the cursor first appears.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.3F);
		// The cursor is drawn by appending '|' and hidden by writing the text without it. The
		// blink steps play no click.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.3F);
		// Each frame from here holds 0.4 s, so the cursor goes on and off with a 0.8-second
		// period. The 21 frames up to the start of deletion take 8.4 s, and the last of them shows
		// the text without the cursor.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE|";
		yield return new WaitForSeconds(.4F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIRE";
		yield return new WaitForSeconds(.4F);
		// Deletion begins about 9.5 s after launch (0.5 + 0.3 + 0.3 + 8.4) and removes characters
		// from the end with a click each. Its 11 steps of 0.05 s take 0.55 s. No other coroutine
		// plays a click after about 8.45 s, so these clicks are heard alone.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FIR";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO FI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO F";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB TO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB T";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LMB";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "LM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "L";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "L";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(.05F);
		// The last step empties the label and clicks once more with no wait after it, so the
		// coroutine ends in this same frame. Nothing in this class writes Controls1 again
		// afterwards.
		GameObject.Find("Controls1").GetComponent<TextMesh>().text = "";
		GameObject.Find("TextClick").audio.Play();
	}
	//Text for second control
	public virtual IEnumerator TextTwo()
	{
	// This coroutine only ever looks up Controls2 and never plays the click. Its typing is
	// therefore silent, and it keeps running even when the TextClick object is absent. Typing
	// takes 10 steps of 0.05 s, 0.5 s in all.
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "R";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RM";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO A";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AI";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.05F);
	// The full text is written a second time, followed by a 0.3-second wait. Together with the
	// 0.05-second wait before it, the finished hint stands for 0.35 s before the cursor first
	// shows.
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.3F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.3F);
	// Blinking runs 21 frames of 0.4 s, 8.4 s in all, starting on the text without the cursor and
	// ending the same way.
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AIM";
	yield return new WaitForSeconds (.4F);
	// Deletion takes 10 silent steps of 0.05 s, 0.5 s in all. It starts about 9.5 s after launch
	// (0.5 + 0.3 + 0.3 + 8.4), at the same time as TextOne's deletion.
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO AI";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO A";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RMB";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "RM";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "R";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "R";
	yield return new WaitForSeconds (.05F);
	// Clearing with no wait after it ends the coroutine in this frame, about 10.0 s after launch.
	GameObject.Find ("Controls2").GetComponent<TextMesh>().text = "";
	}
	//Text for third control
	public virtual IEnumerator TextThree()
	{
	// Typing is silent here. Its 13 steps, each followed by 0.05 s, take 0.65 s, and the cursor
	// comes straight after with no separate pause on the finished text.
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "S";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SP";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPA";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPAC";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO J";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JU";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUM";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.05F);
	// This first cursor frame holds 0.3 s, shorter than the 0.4-second frames that follow it.
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.3F);
	// 17 frames of 0.4 s give 6.8 s of blinking, ending on the text without the cursor. Deletion
	// therefore starts about 7.75 s after launch (0.65 + 0.3 + 6.8).
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUMP";
	yield return new WaitForSeconds (.4F);
	// Only the first three deletion steps click, at about 7.75, 7.8 and 7.85 s after launch. This
	// is earlier than any other coroutine's deletion. All 12 steps together take 0.6 s.
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JUM";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO JU";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO J";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPACE";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPAC";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SPA";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "SP";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "S";
	yield return new WaitForSeconds (.05F);
	// The label clears about 8.35 s after launch, the earliest finish of the seven coroutines.
	GameObject.Find ("Controls3").GetComponent<TextMesh>().text = "";
	}
	//Text for fourth control
	public virtual IEnumerator TextFour()
	{
	// Typing is silent and takes 14 waits of 0.05 s, 0.7 s in all, to reach the full hint. This
	// coroutine touches TextClick only once, at the start of deletion.
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "C";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CT";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO C";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CRO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROU";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUC";
	yield return new WaitForSeconds (.05F);
	// The full hint holds 0.3 s, and the next step rewrites it unchanged for 0.4 s more. The
	// cursor therefore first appears 0.7 s after typing is done.
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.3F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	// Counting the unchanged frame just before, 18 frames of 0.4 s take 7.2 s. The last of them
	// shows the cursor, so the first deletion step removes the cursor and the final letter in a
	// single write.
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUCH|";
	yield return new WaitForSeconds (.4F);
	// This single click comes about 8.2 s after launch (0.7 + 0.3 + 7.2), at the same moment as
	// TextSix's first deletion click, give or take frame timing. The shared TextClick source may
	// therefore restart and play the two as one. Deletion then runs 14 steps of 0.05 s, 0.7 s in
	// all, with no further sound.
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUC";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROUC";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CROU";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CRO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO CR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO C";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTRL";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CTR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "CT";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "C";
	yield return new WaitForSeconds (.05F);
	// The label clears about 8.9 s after launch.
	GameObject.Find ("Controls4").GetComponent<TextMesh>().text = "";
	}
	//Text for fifth control
	public virtual IEnumerator TextFive()
	{
	// Like TextTwo, this coroutine touches only its own label and never the TextClick source.
	// Typing takes 9 steps of 0.05 s, 0.45 s in all. The full text, written twice, then stands for
	// 0.35 s before the cursor appears.
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO K";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KI";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KIC";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.3F);
	// The first cursor frame holds 0.3 s. The blinking that follows runs 19 frames of 0.4 s, 7.6 s
	// in all, and ends without the cursor.
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.3F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KICK";
	yield return new WaitForSeconds (.4F);
	// Deletion starts about 8.65 s after launch (0.45 + 0.3 + 0.3 + 7.6) and takes 8 silent steps
	// of 0.05 s. The label clears about 9.05 s after launch.
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KIC";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO KI";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO K";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V TO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V T";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "V";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls5").GetComponent<TextMesh>().text = "";
	}
	//Text for sixth control
	public virtual IEnumerator TextSix()
	{
	// Typing is silent: 12 steps of 0.05 s take 0.6 s. The full hint then stands for one
	// 0.4-second frame before the cursor first appears.
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR G";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRE";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GREN";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENA";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENAD";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	// Blinking runs 18 frames of 0.4 s, 7.2 s in all, and ends on the text without the cursor.
	// Deletion therefore starts about 8.2 s after launch (0.6 + 0.4 + 7.2).
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENADE";
	yield return new WaitForSeconds (.4F);
	// The first three deletion steps click, at about 8.2, 8.25 and 8.3 s after launch, the first
	// of them together with TextFour's only deletion click. The 12 steps take 0.6 s, and the label
	// clears about 8.8 s after launch.
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENAD";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRENA";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GREN";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GRE";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR GR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR G";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FOR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G FO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "G";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls6").GetComponent<TextMesh>().text = "";
	}
	//Text for seventh control
	public virtual IEnumerator TextSeven()
	{
	// Typing starts silent and clicks only for the last five characters. Its 16 steps, with 15
	// waits of 0.05 s, reach the full hint in 0.75 s.
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FL";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLA";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLAS";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASH";
	yield return new WaitForSeconds (.05F);
	// These clicks fall at about 0.55, 0.6, 0.65, 0.7 and 0.75 s after launch, right after
	// TextOne's typing clicks at 0 to 0.5 s. The shared TextClick source thus keeps restarting at
	// the same 0.05-second rhythm as one coroutine hands over to the other.
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHL";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLI";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIG";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGH";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	// The finished hint, with its last click, stands for 0.4 s before the cursor appears.
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.4F);
	// 18 frames of 0.4 s take 7.2 s and end on the text without the cursor. Deletion therefore
	// starts about 8.35 s after launch (0.75 + 0.4 + 7.2).
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT|";
	yield return new WaitForSeconds (.4F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGHT";
	yield return new WaitForSeconds (.4F);
	// The first three deletion steps click, at about 8.35, 8.4 and 8.45 s. These are the last
	// clicks any coroutine plays before TextOne's deletion at about 9.5 s. The 15 deletion steps
	// take 0.75 s in all.
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIGH";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLIG";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHLI";
	GameObject.Find("TextClick").audio.Play();
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASHL";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLASH";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLAS";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FLA";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR FL";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FOR";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F FO";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F F";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F ";
	yield return new WaitForSeconds (.05F);
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "F";
	yield return new WaitForSeconds (.05F);
	// The label clears about 9.1 s after launch. Nothing in this class writes Controls7 or starts
	// these coroutines again, so each label keeps the empty text it ends with.
	GameObject.Find ("Controls7").GetComponent<TextMesh>().text = "";
	}

}
