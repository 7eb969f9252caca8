/*
 * Stages a conversation between two soldiers. ConversationTrigger acts on the first entry by a
 * collider with the matching tag: it plays the "Conversation 1" audio, waits four seconds, then
 * runs one coroutine per soldier side by side. Each coroutine starts that soldier's path
 * animation, switches him to a walk at 0.9 speed, and later crossfades him back to a relaxed idle
 * at half speed. ConversationOneWalk does the same walk switch for the first soldier half a second
 * after its own animation starts. Every object is looked up by name at the moment it is used.
 */
using UnityEngine;
using System.Collections;

public class ConversationOneWalk : MonoBehaviour {
	
	public IEnumerator Start ()
	{
		animation.Play ();
		yield return new WaitForSeconds (0.5f);
		
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierIdleRelaxed");
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierWalk");
		GameObject.Find("Conversation1Guy").animation["soldierWalk"].speed = 0.9f;
	}
}

public class ConversationTrigger : MonoBehaviour
{
	public string ColliderTag = "Collider";
	
	/// <summary>
	/// Set on the first matching entry and never cleared, so the conversation plays only once.
	/// </summary>
	public bool eventActivated = false;

	public void Start ()
	{
		// The two idles run at slightly different speeds, 0.5 and 0.55.
		GameObject.Find("Conversation1Guy").animation["soldierIdleRelaxed"].speed = 0.5f;
		GameObject.Find("Conversation2Guy").animation["soldierIdleRelaxed"].speed = 0.55f;
	}

	public IEnumerator OnTriggerEnter (Collider hit)
	{
		
		if(hit.gameObject.tag == ColliderTag && !eventActivated)
		{
			eventActivated = true;
			
			GameObject.Find("Conversation 1").audio.Play();
			
			yield return new WaitForSeconds (4);
			
			StartCoroutine(ConversationGuyOne());
			StartCoroutine(ConversationGuyTwo());
		}
	}

	public IEnumerator ConversationGuyOne ()
	{
		GameObject.Find("Conversation1GuyAnimation").animation.Play();
		
		yield return new WaitForSeconds (0.5f);
		
		// The second CrossFade in the same frame makes walk the clip being faded in, and speed 0.9
		// plays it a little slower than normal.
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierIdleRelaxed");
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierWalk");
		GameObject.Find("Conversation1Guy").animation["soldierWalk"].speed = 0.9f;

		// The first soldier walks for 18.5 seconds, 19 seconds after this coroutine starts, while
		// the second soldier returns to idle after only 4 seconds.
		yield return new WaitForSeconds (18.5f);
		
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierWalk");
		GameObject.Find("Conversation1Guy").animation.CrossFade("soldierIdleRelaxed");
		GameObject.Find("Conversation1Guy").animation["soldierIdleRelaxed"].speed = 0.5f;
	}
	
	public IEnumerator ConversationGuyTwo ()
	{
		GameObject.Find("Conversation2GuyAnimation").animation.Play();
		
		GameObject.Find("Conversation2Guy").animation.CrossFade("soldierIdleRelaxed");
		GameObject.Find("Conversation2Guy").animation.CrossFade("soldierWalk");
		GameObject.Find("Conversation2Guy").animation["soldierWalk"].speed = 0.9f;
		
		yield return new WaitForSeconds (4);
		
		GameObject.Find("Conversation2Guy").animation.CrossFade("soldierWalk");
		GameObject.Find("Conversation2Guy").animation.CrossFade("soldierIdleRelaxed");
		GameObject.Find("Conversation2Guy").animation["soldierIdleRelaxed"].speed = 0.5f;
	}
}
