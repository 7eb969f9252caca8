using UnityEngine;

/// <summary>
/// The shotgun (the shop's PULSER). Its firing is not in this repository; the shop and visor use
/// these members.
/// </summary>
public class ShotGunScriptNEW : MonoBehaviour
{
	public bool reloading = false;
	public bool canReload = true;
	public int magazines;
	public int damage;
}
