using UnityEngine;
using System.Collections;

/// <summary>
/// The player's health. The medkit heals it through the "Medic" message; the visor starts Die on
/// every frame that hitPoints is at or below 0, so Die does its work only once.
/// </summary>
public class PlayerDamageNew : MonoBehaviour
{
	public float hitPoints = 100.0f;
	public float maxHitPoints = 100.0f;
	bool dead = false;

	public void Medic (float amount)
	{
		hitPoints = Mathf.Min(hitPoints + amount, maxHitPoints);
	}

	/// <summary>
	/// The mission is failed: the robot in the hub remarks on it, and the hub loads as the pause
	/// menu's abort loads it.
	/// </summary>
	public IEnumerator Die ()
	{
		if (dead)
			yield break;
		dead = true;
		PlayerPrefs.SetInt("MissionFailedDialogue", 1);
		PlayerPrefs.SetInt("MissionCompleteDialogue", 0);
		Application.LoadLevel("Survival Menu Walk New");
	}
}
