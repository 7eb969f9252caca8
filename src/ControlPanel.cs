/*
 * Each frame this casts a short ray along the object's forward axis, and while it hits a collider
 * on the chosen layers it shows a "Use" prompt and lets the Use button toggle a panel. Opening
 * shows the panel and text renderers, disables the look, movement and weapon components it finds
 * by scene object name, freezes the player and frees the cursor; closing reverses each of these
 * steps. Update writes showGui and OnGUI reads it, while panelOpened decides which branch DoAction
 * takes.
 */
using System;
using UnityEngine;

[Serializable]
public class ControlPanel : MonoBehaviour
{
		public float maxRayDistance;

		public LayerMask layerMask;

		public GUISkin mySkin;

		public bool showGui;

		public GameObject panel;

		public bool panelOpened;

		public GameObject text1;

		public WeaponScriptNEW weapons;

		public ControlPanel()
		{
				// The ray reaches 2 world units unless the inspector sets another value.
				this.maxRayDistance = 2F;
		}

		public virtual void Update()
		{
				Vector3 vector = this.gameObject.transform.TransformDirection(Vector3.forward);
				RaycastHit raycastHit = default(RaycastHit);
				Vector3 position = this.transform.position;
				// Only colliders on layers included in layerMask count as a hit.
				if (Physics.Raycast(position, vector, out raycastHit, this.maxRayDistance, this.layerMask.value))
				{
						this.showGui = true;
						if (Input.GetButtonDown("Use"))
						{
								this.DoAction();
						}
				}
				else
				{
						this.showGui = false;
				}
		}

		public virtual void OnGUI()
		{
				bool flag = true;
				GUI.skin = this.mySkin;
				if (this.showGui == (!!flag))
				{
						// The label position scales with the screen: at 1920x1080 it sits near x =
						// 1920 - 1920/1.7 ≈ 790 and y = 1080 - 1080/1.4 ≈ 309.
						GUI.Label(new Rect((float)Screen.width - (float)Screen.width / 1.7F, (float)Screen.height - (float)Screen.height / 1.4F, 800f, 100f), "Press key E to Use");
				}
		}

		public virtual void DoAction()
		{
				this.weapons = (WeaponScriptNEW)base.GetComponentInChildren(typeof(WeaponScriptNEW));
				// The return at the end of this branch stops the close branch from running in the
				// same call and undoing the open.
				if (!this.panelOpened)
				{
						Debug.Log("Panel Opening!");
						this.panel.renderer.enabled = true;
						this.text1.renderer.enabled = true;
						this.panelOpened = true;
						((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).enabled = false;
						((MouseLook)GameObject.Find("Player").GetComponent(typeof(MouseLook))).enabled = false;
						((RigidController)GameObject.Find("Player").GetComponent(typeof(RigidController))).enabled = false;
						((WeaponManager1)GameObject.Find("WeaponManager").GetComponent(typeof(WeaponManager1))).enabled = false;
						((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).enabled = false;
						// A kinematic rigidbody keeps physics from moving the player while the
						// panel is open.
						GameObject.Find("Player").rigidbody.isKinematic = true;
						// The weapon camera's culling mask is swapped between two fixed values,
						// one for each panel state.
						GameObject.Find("Weapon Camera").camera.cullingMask = 448;
						GameObject.Find("DelayScript").animation.Play("SwayDown");
						Screen.showCursor = true;
						Screen.lockCursor = false;
						this.showGui = false;
						return;
				}
				// The close branch restores each component, mask, animation and cursor setting
				// that the open branch changed.
				if (this.panelOpened)
				{
						Debug.Log("Panel Closing!");
						this.panel.renderer.enabled = false;
						this.text1.renderer.enabled = false;
						this.panelOpened = false;
						((MouseLook)GameObject.Find("Main Camera").GetComponent(typeof(MouseLook))).enabled = true;
						((MouseLook)GameObject.Find("Player").GetComponent(typeof(MouseLook))).enabled = true;
						((RigidController)GameObject.Find("Player").GetComponent(typeof(RigidController))).enabled = true;
						((WeaponManager1)GameObject.Find("WeaponManager").GetComponent(typeof(WeaponManager1))).enabled = true;
						((MouseLook)GameObject.Find("Weapon Camera").GetComponent(typeof(MouseLook))).enabled = true;
						GameObject.Find("Player").rigidbody.isKinematic = false;
						GameObject.Find("Weapon Camera").camera.cullingMask = 896;
						GameObject.Find("DelayScript").animation.Play("SwayUp");
						Screen.showCursor = false;
						Screen.lockCursor = true;
						this.showGui = true;
				}
		}

		public virtual void Main()
		{
		}
}
