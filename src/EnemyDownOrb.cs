/*
 * Each instance removes one from the enemiesAlive count of the WaveSpawner on the object named
 * Spawner and restarts the OrbMedal animation. It then destroys its own object after 20 seconds.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EnemyDownOrb : MonoBehaviour
{
	public GameObject player;
	public int enemiesAliveInt;
	
	public IEnumerator Start()
	{
		player = GameObject.Find("Spawner");
		WaveSpawner otherScript = (WaveSpawner)player.GetComponent("WaveSpawner");
			
		// This value is read before the decrement below.
		enemiesAliveInt = otherScript.enemiesAlive; //Gets the enemies alive
        otherScript.enemiesAlive -= 1;
		
		GameObject.Find("OrbMedal").animation.Stop();
		GameObject.Find("OrbMedal").animation.Play();
		
		yield return new WaitForSeconds(20);

		Destroy(this.gameObject);	
	}	
	
	public void Main()
	{
	}
}
