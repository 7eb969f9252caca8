using UnityEngine;

/// <summary>
/// An enemy of mission 2. At the mission's end the spawner calls EnemyDeath on every enemy left.
/// </summary>
public class EnemyAICircle : MonoBehaviour
{
	public void EnemyDeath ()
	{
		Destroy(gameObject);
	}
}
