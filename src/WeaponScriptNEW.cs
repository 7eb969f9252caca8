using UnityEngine;

/// <summary>
/// The pistol, assault rifle, gatling, sword and alien guns. Their firing is not in this
/// repository; the shop, visor and control panel use these members.
/// </summary>
public class WeaponScriptNEW : MonoBehaviour
{
	public bool reloading = false;
	public bool canReload = true;
	public int magazines;
	public int damage;
}
