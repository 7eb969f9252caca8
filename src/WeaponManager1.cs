using UnityEngine;
using System.Collections;

/// <summary>
/// Holds the weapon objects in slot order (0 pistol, 1 rifle, 2 assault rifle, 3 gatling,
/// 4 shotgun, 5 wave rifle, 6 sword, 7 alien gun) and draws weaponToSelect at the start and the
/// one the shop selects: it gets "DrawWeapon" and every other weapon gets "Deselect".
/// </summary>
public class WeaponManager1 : MonoBehaviour
{
	public GameObject[] weapons;
	public int weaponToSelect = 0;

	/// <summary>Waits one frame, so that every weapon's own Start has found its cameras first.</summary>
	IEnumerator Start ()
	{
		yield return null;
		SelectWeapon(weaponToSelect);
	}

	public void WeaponToSelectZero (int value) { SelectWeapon(0); }
	public void WeaponToSelectOne (int value) { SelectWeapon(1); }
	public void WeaponToSelectTwo (int value) { SelectWeapon(2); }
	public void WeaponToSelectThree (int value) { SelectWeapon(3); }
	public void WeaponToSelectFour (int value) { SelectWeapon(4); }
	public void WeaponToSelectFive (int value) { SelectWeapon(5); }
	public void WeaponToSelectSix (int value) { SelectWeapon(6); }
	public void WeaponToSelectSeven (int value) { SelectWeapon(7); }

	void SelectWeapon (int index)
	{
		weaponToSelect = index;
		for (int i = 0; i < weapons.Length; i++)
		{
			if (weapons[i] != null)
				weapons[i].SendMessage(i == index ? "DrawWeapon" : "Deselect", SendMessageOptions.DontRequireReceiver);
		}
	}
}
