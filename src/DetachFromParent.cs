/*
 * Unparents the object on start and, if destroy is set, destroys it after destroyTime seconds.
 */
using UnityEngine;
using System.Collections;

public class DetachFromParent : MonoBehaviour
{
	public int destroyTime = 3;
	
	public bool destroy = false;
	
	public IEnumerator Start ()
	{
		var doDestroy = true;
		
		// Once detached, the object no longer follows its former parent's movement.
		transform.parent = null;
		
		if (destroy == doDestroy)
		{
			yield return new WaitForSeconds (destroyTime);
			
			Destroy (gameObject);
		}
	}
}
