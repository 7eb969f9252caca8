/*
 * On start, sets the FirstTime player preference to 0, but only if it currently holds 1.
 */
using System;

[System.Serializable]
public partial class FirstTimeReset : UnityEngine.MonoBehaviour
{
    public virtual void  Start ()
    {
        if (UnityEngine.PlayerPrefs.GetInt("FirstTime") == 1)
            UnityEngine.PlayerPrefs.SetInt("FirstTime", 0);
    }
}
