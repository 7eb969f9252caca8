/*
 * Both components turn on the player's controls after waitTime seconds: mouse look on the cameras
 * and the player, the movement controller and the weapon manager. EnableControlsDelayed also locks
 * the cursor. FadeInControls first shows the FadeOut texture, and it also enables the pause script
 * instead of locking the cursor. Each script is found by object name, so every named object must
 * exist with that component when the wait ends.
 */
using UnityEngine;
using System.Collections;

public class EnableControlsDelayed : MonoBehaviour {

	public float waitTime = 1.0f;

	public IEnumerator Start ()
	{
		yield return new WaitForSeconds(waitTime);
		
		((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).enabled = true;
		((MouseLook)GameObject.Find("Player").GetComponent(typeof(MouseLook))).enabled = true;
		((RigidController)GameObject.Find("Player").GetComponent(typeof(RigidController))).enabled = true;
		((WeaponManager1)GameObject.Find("WeaponManager").GetComponent(typeof(WeaponManager1))).enabled = true;
		((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).enabled = true;
		
		Screen.lockCursor = true;
	}
	
	public void Update (){}
}
public class FadeInControls : MonoBehaviour {
	
	public float waitTime = 1.0f;
	
	public IEnumerator Start ()
	{
		// The fade texture is turned on before the wait, so it is visible while the controls are
		// still off.
		GameObject.Find("FadeOut").guiTexture.enabled = true;
		yield return new WaitForSeconds(waitTime);
		
		((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).enabled = true;
		((MouseLook)GameObject.Find("Player").GetComponent(typeof(MouseLook))).enabled = true;
		((RigidController)GameObject.Find("Player").GetComponent(typeof(RigidController))).enabled = true;
		((WeaponManager1)GameObject.Find("WeaponManager").GetComponent(typeof(WeaponManager1))).enabled = true;
		((PauseGameNew)GameObject.Find("Main Camera").GetComponent(typeof(PauseGameNew))).enabled = true;
		((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).enabled = true;
	}
}
