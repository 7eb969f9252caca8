using UnityEngine;
using System.Collections;

/// <summary>
/// The leg kick the rifle starts on V: whatever is just in front of the kick takes its damage.
/// </summary>
public class KickScript : MonoBehaviour
{
	public int damage = 25;
	public float range = 2.0f;

	public IEnumerator Kick ()
	{
		RaycastHit hit;
		if (Physics.Raycast(transform.position, transform.forward, out hit, range))
			hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
		yield break;
	}
}
