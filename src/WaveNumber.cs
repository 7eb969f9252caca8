/*
 * Shows the saved wave number in this object's TextMesh and writes a difficulty label into the
 * TextMesh of the object named WaveFinale.
 */
using UnityEngine;

using System;




[System.Serializable]

public class WaveNumber : MonoBehaviour
{
    public virtual void Start()
    {
        ((TextMesh) GetComponent(typeof(TextMesh))).text = ("You Reached Wave " + PlayerPrefs.GetInt("WaveNumber"));
        // The four checks run in order, so if several flags are nonzero the last one wins; Hard
        // and Expert both set gives Elite. If none is set, WaveFinale keeps its text, and a
        // missing WaveNumber key reads as 0.
        if ((PlayerPrefs.GetInt("Easy") != 0))
            ((TextMesh) GameObject.Find("WaveFinale").GetComponent(typeof(TextMesh))).text = "Difficulty: Wimpy";
        if ((PlayerPrefs.GetInt("Medium") != 0))
            ((TextMesh) GameObject.Find("WaveFinale").GetComponent(typeof(TextMesh))).text = "Difficulty: Recruit";
        if ((PlayerPrefs.GetInt("Hard") != 0))
            ((TextMesh) GameObject.Find("WaveFinale").GetComponent(typeof(TextMesh))).text = "Difficulty: Hero";
        if ((PlayerPrefs.GetInt("Expert") != 0))
            ((TextMesh) GameObject.Find("WaveFinale").GetComponent(typeof(TextMesh))).text = "Difficulty: Elite";
    }

    public virtual void Main()
    {
    }
}
