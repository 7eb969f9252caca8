/*
 * When it touches a collider tagged Enemy, destroys this object and spawns the explosion prefab at
 * its position and rotation.
 */
using UnityEngine;

public class ExplodeOnEnemyContact : MonoBehaviour {

	public Transform explosionPrefab;

	public void OnTriggerEnter (Collider other) {
		if(other.tag == "Enemy")
		{
			Destroy(gameObject);
			Debug.Log("Touching");
			Instantiate(explosionPrefab, transform.position, transform.rotation);
		}
	}
}
