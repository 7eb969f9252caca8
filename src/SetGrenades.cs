/*
 * On start, stores the configured grenade and mine counts in PlayerPrefs, overwriting any saved
 * stock.
 */
using System;
using UnityEngine;

[Serializable]
public class SetGrenades : MonoBehaviour
{
	public int ammoAmount;

	public int mineOneAmount;

	public int mineTwoAmount;

	public SetGrenades()
	{
		ammoAmount = 5;
		mineOneAmount = 5;
		mineTwoAmount = 5;
	}

	public virtual void Start()
	{
		PlayerPrefs.SetInt("Grenades", ammoAmount);
		// The three grenade keys all take ammoAmount, so they always start with equal counts.
		PlayerPrefs.SetInt("GrenadesPulse", ammoAmount);
		PlayerPrefs.SetInt("GrenadesTime", ammoAmount);
		PlayerPrefs.SetInt("MineOne", mineOneAmount);
		PlayerPrefs.SetInt("MineTwo", mineTwoAmount);
	}
}
