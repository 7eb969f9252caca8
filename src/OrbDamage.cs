/// <summary>
/// The orb (the Enforcer). Its kills also count in OrbKill.
/// </summary>
public class OrbDamage : EnemyDamage
{
	protected override string KillKey { get { return "OrbKill"; } }

	public void KillOrb (int value)
	{
		Die();
	}
}
