/// <summary>
/// A ghoul. Its kills count in TotalKills only.
/// </summary>
public class ZombieDamageOne : EnemyDamage
{
}
