/*
 * On start, lowers the spawner's live-enemy count by one, restarts the kill-medal animation and
 * destroys this object 20 seconds later. HeadBlow collapses every child whose name contains "neck"
 * and spawns headBlast at each one.
 */
using UnityEngine;
using System.Collections;

public class EnemyDown : MonoBehaviour
{
	public GameObject player;
	public int enemiesAliveInt;
	public Transform headBlast;
	
	public IEnumerator Start ()
	{
		player = GameObject.Find("Spawner");
		var otherScript = (WaveSpawner)player.GetComponent("WaveSpawner");
		// enemiesAliveInt keeps the count from before the decrement, for example 5 when the
		// spawner drops to 4.
		enemiesAliveInt = otherScript.enemiesAlive;
		otherScript.enemiesAlive = otherScript.enemiesAlive - 1;
		GameObject.Find("KillMedal").animation.Stop();
		// Stop followed by Play restarts the medal animation.
		GameObject.Find("KillMedal").animation.Play();
		yield return new WaitForSeconds (20);
		Destroy(gameObject);
	}

	public void HeadBlow ()
	{
		foreach (Transform obj in gameObject.GetComponentsInChildren<Transform>())
		{
			if(obj.gameObject.name.Contains("neck"))
			{
				// Adding -1 on each axis takes a scale of 1 down to 0, which collapses the neck
				// and everything parented under it.
				obj.gameObject.transform.localScale = obj.gameObject.transform.localScale + new Vector3(-1, -1, -1);
				Transform blast;
				blast = null;
				blast = (Transform)Instantiate(headBlast, obj.transform.position, obj.transform.rotation);
			}
		}
	}
}
