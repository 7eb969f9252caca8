/*
 * Runs once when the boss goes down: lowers the spawner's live enemy count, plays the kill medal,
 * restores normal time and mouse sensitivity after a short pause, then removes its own object ten
 * seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemyDownBoss : MonoBehaviour {
	// Use this for initialization
	public GameObject player; 
	public int enemiesAliveInt;
	IEnumerator Start () {

		player = GameObject.Find ("Spawner");
		var otherScript = (WaveSpawner)player.GetComponent("WaveSpawner");
		// Holds the count as it was before the decrement below.
		enemiesAliveInt = otherScript.enemiesAlive;
		otherScript.enemiesAlive=otherScript.enemiesAlive-1;

		GameObject.Find("KillMedal").animation.Play();
		// This wait follows scaled time, so it lasts longer while the time scale is below one.
		yield return new WaitForSeconds(0.7f);

		Time.timeScale = 1;
		
		((MouseLook)GameObject.FindWithTag("WeaponCamera").GetComponent("MouseLook")).sensitivityY = 2.5f;
		((MouseLook)GameObject.FindWithTag("MainCamera").GetComponent("MouseLook")).sensitivityY = 2.5f;
		((MouseLook)GameObject.FindWithTag("Player").GetComponent("MouseLook")).sensitivityX = 3.0f;

		yield return new WaitForSeconds(10);

		Destroy(gameObject);
	}
}
