/*
 * After waitTime seconds, 60 by default, loads the scene named SurvivalMenu in place of the
 * current one; that scene must be in the build settings.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


[System.Serializable]

public class WaitThenLoad : MonoBehaviour
{
    public float waitTime = 60.0f;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("SurvivalMenu");
    }

    public virtual void Main()
    {
    }
}
