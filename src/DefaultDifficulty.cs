/*
 * On start, sets the Medium flag in PlayerPrefs to 1 and the other three to 0.
 */
using UnityEngine;

public class DefaultDifficulty : MonoBehaviour
{
	public void Start ()
	{
		PlayerPrefs.SetInt("Easy", 0);
		PlayerPrefs.SetInt("Medium", 1);
		PlayerPrefs.SetInt("Hard", 0);
		PlayerPrefs.SetInt("Expert", 0);
	}
}
