/*
 * Turns this object into an explosion when a trigger collider tagged Enemy enters it.
 */
using UnityEngine;

#pragma warning disable 219

[System.Serializable]
public class EnemyContactExplosion : MonoBehaviour {
    public Transform explosionPrefab;
    
    public virtual void OnTriggerEnter(Collider other) {
        if(other.tag == "Enemy") {
            // Destroy takes effect at the end of the frame, so the position and rotation used
            // below are still valid.
            Destroy(this.gameObject);
            Debug.Log("Touching");
            UnityEngine.Object.Instantiate(this.explosionPrefab, this.transform.position, this.transform.rotation);
        }
    }
    
}
