/*
 * Fills five TextMesh labels once at scene start with totals read from PlayerPrefs: kills,
 * headshots, waves completed, boss kills and beast kills. A key that was never saved reads as 0,
 * because GetInt defaults to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuStats : MonoBehaviour
{
	public void Start () {
		((TextMesh)GameObject.Find ("KillNumber").GetComponent (typeof(TextMesh))).text = string.Empty + PlayerPrefs.GetInt ("TotalKills");
		((TextMesh)GameObject.Find ("HeadshotNumber").GetComponent (typeof(TextMesh))).text = string.Empty + PlayerPrefs.GetInt ("HeadShot");
		((TextMesh)GameObject.Find ("WaveNumber").GetComponent (typeof(TextMesh))).text = string.Empty + PlayerPrefs.GetInt ("WaveCompleted");
		((TextMesh)GameObject.Find ("DestroyerNumber").GetComponent (typeof(TextMesh))).text = string.Empty + PlayerPrefs.GetInt ("BossKill");
		((TextMesh)GameObject.Find ("BeastNumber").GetComponent (typeof(TextMesh))).text = string.Empty + PlayerPrefs.GetInt ("BeastKill");
	}
}
