using UnityEngine;

/// <summary>
/// What every enemy kind shares: the health bars read hitPoints and maximumHitPoints, the rifle
/// and the kick send "ApplyDamage", and the spawners' kill-all kills at once. At 0 the enemy dies
/// once: the kill is counted, its dead body (which lowers the spawner's count) takes its place,
/// and it goes.
/// </summary>
public class EnemyDamage : MonoBehaviour
{
	public float hitPoints = 100.0f;
	public float maximumHitPoints = 100.0f;
	public GameObject deadBody;
	bool dead = false;

	/// <summary>The PlayerPrefs key that counts this kind's kills besides TotalKills, or null.</summary>
	protected virtual string KillKey { get { return null; } }

	public void ApplyDamage (int damage)
	{
		hitPoints -= damage;
		if (hitPoints <= 0)
			Die();
	}

	/// <summary>The spawners' kill-all.</summary>
	public void Kill (int value)
	{
		Die();
	}

	protected void Die ()
	{
		if (dead)
			return;
		dead = true;
		hitPoints = 0;
		PlayerPrefs.SetInt("TotalKills", PlayerPrefs.GetInt("TotalKills") + 1);
		if (KillKey != null)
			PlayerPrefs.SetInt(KillKey, PlayerPrefs.GetInt(KillKey) + 1);
		if (deadBody != null)
			Instantiate(deadBody, transform.position, transform.rotation);
		Destroy(gameObject);
	}
}
