using UnityEngine;

/// <summary>
/// A scene object of its own ("EnemyGhoulHolder", "EnemyCrawlerHolder") that gives one enemy
/// for each "SpawnEnemy" the spawner's wave-twelve-to-fourteen loops send it.
/// </summary>
public class EnemyHolder : MonoBehaviour
{
	public GameObject[] enemyPrefabs;

	public void SpawnEnemy ()
	{
		Instantiate(enemyPrefabs[Random.Range(0, enemyPrefabs.Length)], transform.position, transform.rotation);
	}
}
