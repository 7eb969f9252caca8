/// <summary>
/// Each physics step, pushes the rigidbody along its local forward and right axes while its speed
/// is below maxSpeed, with rotation frozen.
/// </summary>
[System.Serializable]
public class ThrustController : UnityEngine.MonoBehaviour {
    public float maxSpeed;
    public float force;
    public ThrustController() {
        maxSpeed = 7f;
        force = 8f;
    }
    public virtual void Awake() => rigidbody.freezeRotation = true;
    public virtual void FixedUpdate() {
        // The check runs before pushing, so the last push can carry speed slightly past maxSpeed.
        if (!(rigidbody.velocity.magnitude >= maxSpeed)) {
            rigidbody.AddForce(transform.rotation * UnityEngine.Vector3.forward * force);
            rigidbody.AddForce(transform.rotation * UnityEngine.Vector3.right * force);
        }
    }
}
