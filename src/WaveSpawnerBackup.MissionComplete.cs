/*
 * Plays a timed mission-complete sequence on the scene object named InfoText. After a pause and a
 * jingle, it types out MISSION COMPLETE in growing prefixes, with a click sound at each step. It
 * then blinks a trailing bar cursor, erases the text in shrinking prefixes, and hands off to the
 * fadeandload coroutine. Objects are found by name at every step rather than cached, so a rename
 * or removal of InfoText, TextClick or MissionComplete shows up only when that step runs.
 */
using UnityEngine;
using System.Collections;

public partial class WaveSpawnerBackup : MonoBehaviour {
	/// <summary>
	/// This only behaves as a timed sequence when run through StartCoroutine, because Unity resumes
	/// it after each yielded WaitForSeconds; calling it directly just builds an iterator that never
	/// runs. Counting every wait, fadeandload starts about 15.2 scaled seconds after the start: 4 +
	/// 5 + 14×0.04 + 10×0.3 + 16×0.04 + 2.
	/// </summary>
	IEnumerator MissionComplete() {
		// WaitForSeconds uses scaled time, so a Time.timeScale of zero holds the sequence here or
		// at any later wait.
		yield return new WaitForSeconds(4);
		// GameObject.Find returns null when no active object has this name, and the audio access
		// then throws, which ends the coroutine at that step.
		GameObject.Find("MissionComplete").audio.Play();
		yield return new WaitForSeconds(5);
		
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "M";
		GameObject.Find("TextClick").audio.Play();
		// At 0.04 s per step the typing reaches the full text 14 waits, or 0.56 s, after the first
		// letter; at low frame rates each step lasts at least one frame, so the typing runs
		// slower.
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		GameObject.Find("TextClick").audio.Play();
		// The cursor blink alternates a trailing bar with the bare text every 0.3 s, so the bar
		// shows five times over ten waits, about 3 s in all.
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE|";
		yield return new WaitForSeconds(0.3f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLETE";
		// The TextClick source is restarted at each step; a click longer than 0.04 s is cut off by
		// the next Play rather than layered over it.
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLET";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPLE";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMPL";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COMP";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION COM";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION CO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION C";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION ";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSION";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSIO";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISSI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MISS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MIS";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "MI";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "M";
		GameObject.Find("TextClick").audio.Play();
		yield return new WaitForSeconds(0.04f);
		((TextMesh)GameObject.Find("InfoText").GetComponent(typeof(TextMesh))).text = "";
		GameObject.Find("TextClick").audio.Play();
		// This 2 s pause is the gap between the cleared text and the start of the fade.
		yield return new WaitForSeconds(2);
		
		// fadeandload runs as its own coroutine, so this method does not wait for it to finish.
		StartCoroutine (fadeandload());
		
		// This resumes once on the next frame, and then the coroutine ends.
		yield return null;
	}
}
