/*
 * Waits waitTime seconds after start, then plays soundObject's AudioSource once; with the default
 * of 6, playback begins six seconds in.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


[System.Serializable]

public class WaitThenAudio : MonoBehaviour
{
    public float waitTime = 6.0f;
    public GameObject soundObject;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);
        soundObject.audio.Play();
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
