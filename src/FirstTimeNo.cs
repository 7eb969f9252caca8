/*
 * Stores 2 under the FirstTime player preference when this object starts.
 */
using System;

[System.Serializable]
public partial class FirstTimeNo : UnityEngine.MonoBehaviour
{
    public virtual void  Start ()
    {
        UnityEngine.PlayerPrefs.SetInt("FirstTime", 2);
    }
}
