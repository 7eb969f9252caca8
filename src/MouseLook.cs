using UnityEngine;

/// <summary>
/// The look of the player's body (sensitivityX) and cameras (sensitivityY). The pause, menu and
/// shop scripts switch it off, or zero its sensitivities, while a screen is open.
/// </summary>
public class MouseLook : MonoBehaviour
{
	public float sensitivityX = 4;
	public float sensitivityY = 3;
	public bool invertY = false;
}
