using UnityEngine;

/// <summary>
/// The player's body. The shop's speed tier raises walkSpeed and runSpeed; the footsteps read
/// grounded, which holds while the body touches anything.
/// </summary>
public class RigidController : MonoBehaviour
{
	public float walkSpeed = 8.0f;
	public float runSpeed = 12.0f;
	public bool grounded = false;
	int contacts;

	public void OnCollisionEnter (Collision collision)
	{
		contacts++;
		grounded = true;
	}

	public void OnCollisionExit (Collision collision)
	{
		contacts--;
		grounded = contacts > 0;
	}
}
