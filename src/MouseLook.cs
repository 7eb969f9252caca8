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

	/// <summary>
	/// Turns by the mouse: about Y by Mouse X, about X by Mouse Y (moving the mouse up looks up,
	/// reversed when invertY). A 0 sensitivity turns nothing on its axis.
	/// </summary>
	void Update ()
	{
		float pitch = Input.GetAxis("Mouse Y") * sensitivityY;
		transform.Rotate(new Vector3(invertY ? pitch : -pitch, Input.GetAxis("Mouse X") * sensitivityX, 0));
	}
}
