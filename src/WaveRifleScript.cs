using UnityEngine;

/// <summary>
/// The wave rifle (the shop's WAVE BLASTER). Its firing is not in this repository; the shop and
/// visor use these members.
/// </summary>
public class WaveRifleScript : MonoBehaviour
{
	public bool reloading = false;
	public bool canReload = true;
	public int magazines;
}
