/*
 * Three seconds after scene start, it shows the Mission1Marker GUI texture and plays ObjectiveBeep
 * once.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class Mission1ObjectiveMarker : MonoBehaviour
{
	public IEnumerator Start () {
		yield return new WaitForSeconds (3);
		((GUITexture)GameObject.Find ("Mission1Marker").guiTexture).enabled = true;
		GameObject.Find ("ObjectiveBeep").audio.Play ();
	}	
}
