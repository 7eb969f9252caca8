/*
 * Waits waitTime seconds after the component starts, then plays the default clip on animateObject,
 * which must have an Animation component.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


[System.Serializable]

public class WaitThenAnimate : MonoBehaviour
{
    public float waitTime = 6.0f;
    public GameObject animateObject;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);
        animateObject.animation.Play();
    }

    public virtual void Main()
    {
    }
}
