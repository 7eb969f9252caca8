/*
 * A pickup that, when a Player-tagged collider enters its trigger, sends a Medic message carrying
 * hitPoints, plays sound there, then destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Medic : MonoBehaviour
{
	public float hitPoints = 50;
	public AudioClip sound;

	public void  OnTriggerEnter ( Collider  other  ) {
		if (other.CompareTag ("Player")) {
			other.SendMessageUpwards ("Medic", hitPoints, SendMessageOptions.DontRequireReceiver);
			AudioSource.PlayClipAtPoint(sound, transform.position);
			Destroy (gameObject);
		}
	} 
}
