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

	/// <summary>
	/// Moves the body in its own directions at runSpeed while "Run" is held, else at walkSpeed,
	/// keeping the vertical velocity.
	/// </summary>
	void FixedUpdate ()
	{
		float speed = Input.GetButton("Run") ? runSpeed : walkSpeed;
		Vector3 velocity = transform.TransformDirection(new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"))) * speed;
		velocity.y = rigidbody.velocity.y;
		rigidbody.velocity = velocity;
	}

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
