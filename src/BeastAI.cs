/// <summary>
/// The crawler. Its kills also count in BeastKill.
/// </summary>
public class BeastAI : EnemyDamage
{
	protected override string KillKey { get { return "BeastKill"; } }
}
