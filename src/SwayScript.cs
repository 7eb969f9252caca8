using UnityEngine;

/// <summary>
/// The weapon sway on "DelayScript", switched off while the shop is open.
/// </summary>
public class SwayScript : MonoBehaviour
{
	public bool isEnabled = true;
}
