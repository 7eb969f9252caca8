/*
 * Runs on a downed enemy. Outside training mode, Start lowers the spawner's live-enemy count by
 * one and replays the kill medal animation. It then removes the body after 20 seconds. HeadBlow
 * shrinks any child whose name contains neck and spawns headBlast there.
 */
using UnityEngine;
using System.Collections;

#pragma warning disable 219

[System.Serializable]
public class EnemyDownTraining : MonoBehaviour {
    public GameObject player;
    public int enemiesAliveInt;
    public Transform headBlast;
    public bool trainingMode = false;
    
    public virtual IEnumerator Start() {
        if (!trainingMode)
        {
            player = GameObject.Find("Spawner");
            WaveSpawner otherScript = (WaveSpawner)player.GetComponent("WaveSpawner");
            // Holds the count as it was before this enemy is subtracted.
            this.enemiesAliveInt = otherScript.enemiesAlive;
            otherScript.enemiesAlive -= 1;
            GameObject.Find("KillMedal").animation.Stop();
            GameObject.Find("KillMedal").animation.Play();
        }
        yield return new WaitForSeconds(20.0f);
        Destroy(this.gameObject);
    }
    
    public virtual void HeadBlow() {
        // The result includes this object's own transform as well as every descendant.
        Transform[] children = this.gameObject.GetComponentsInChildren<Transform>();
        foreach(Transform child in children) {
            if(child.gameObject.name.Contains("neck"))
            {
                // Subtracts 1 per axis, so a unit scale of (1,1,1) becomes zero and that part
                // vanishes.
                child.gameObject.transform.localScale = child.gameObject.transform.localScale + new Vector3(-1, -1, -1);
                Transform transformblood;
                transformblood = Instantiate(headBlast, child.transform.position, child.transform.rotation) as Transform;
            }
        }
    }
    
}
