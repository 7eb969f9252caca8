/*
 * Turns off this object's renderer waitTime seconds after start, 3 by default; the object stays
 * active and only stops being drawn.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


[System.Serializable]

public class WaitThenDisable : MonoBehaviour
{
    public float waitTime = 3.0f;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);
        renderer.enabled = false;
    }

    public virtual void Main()
    {
    }
}
