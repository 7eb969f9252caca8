/// <summary>
/// A mega ghoul. Its kills count in TotalKills only.
/// </summary>
public class ZombieDamageOneMega : EnemyDamage
{
}
