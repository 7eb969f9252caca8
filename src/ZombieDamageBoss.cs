/// <summary>
/// The boss (the Destroyer). Its kills also count in BossKill.
/// </summary>
public class ZombieDamageBoss : EnemyDamage
{
	protected override string KillKey { get { return "BossKill"; } }
}
