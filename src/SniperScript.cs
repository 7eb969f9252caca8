/*
 * Drives a scoped rifle each frame while selected: it reads input to fire, reload, kick and aim,
 * eases the weapon between hip and aim positions, and zooms two cameras. A shot goes from Update
 * through fireSniper, which paces shots by fireRate, into the fireOneBullet coroutine. That
 * coroutine raycasts along a camera direction spread by triggerTime, spawns an impact by the hit's
 * tag, sends ApplyDamage and dims a canister light as rounds run low. triggerTime is the shared
 * spread value: firing and movement raise it, and each frame clamps it between the current base
 * and maximum inaccuracy. The reloading flag blocks firing and aiming; Reload, LegKick and
 * DrawWeapon set and clear it, and draw blocks shots during the draw animation.
 */
using UnityEngine;
using System;
using System.Collections;

[System.Serializable]
public class SniperScript : MonoBehaviour
{
	/// <summary>
	/// In semi mode each press of Fire fires once; in auto mode every frame Fire is held calls
	/// fireSniper, which fireRate still paces.
	/// </summary>
	public FireMode Mode= FireMode.semi;
	public AudioClip soundFire;
	public AudioClip soundReload;
	public AudioClip soundEmpty;
	public AudioClip soundDraw;
	public GameObject weaponAnim;
	public GameObject Concrete;
	public GameObject Wood;
	public GameObject Metal;
	public GameObject Dirt;
	public GameObject Blood;
	public GameObject untagged;
	public LayerMask layerMask;
	public Renderer muzzleFlash;
	public Light muzzleLight;
	public int damage= 50;
	public int bulletsPerMag= 50;
	public int magazines= 5;
	public int reloadTime= 2;
	public float drawTime= 1f;
	/// <summary>
	/// Rounds in the current magazine: Start and Reload fill it to bulletsPerMag, and fireOneBullet
	/// decrements it per shot.
	/// </summary>
	private int bulletsLeft;
	public float fireRate= 0.1f;
	public float range= 1000;
	public float force= 500;
	public Transform gunSmoke;
	public GameObject smokeSpawnPosition;
	private float baseInaccuracy;
	public float inaccuracyIncreaseOverTime= 0.01f;
	public float inaccuracyDecreaseOverTime= 0.5f;
	private float maximumInaccuracy;
	/// <summary>
	/// Current spread: fireOneBullet scales a random ±0.05 offset by triggerTime / 3, so at the hip
	/// base of 1.5 each axis deviates at most 0.025 per unit forward, and at the aim base of 0.005
	/// only about 0.00008.
	/// </summary>
	private float triggerTime= 0.05f;
	public float baseInaccuracyAIM= 0.005f;
	public float baseInaccuracyHIP= 1.5f;
	public float maxInaccuracyHIP= 5f;
	public float maxInaccuracyAIM= 1f;
	public Vector3 hipPosition;
	public Vector3 aimPosition;
	private bool aiming;
	/// <summary>
	/// Full offset from where an aim or hip move began to its target; moving curVect / aimSpeed per
	/// second covers it in aimSpeed seconds.
	/// </summary>
	private Vector3 curVect;
	public float aimSpeed= 0.25f;
	public float scopeTime;
	private bool inScope;
	public float zoomSpeed= 0.5f;
	public int FOV= 40;
	public Transform kickGO;
	public float kickUpside= 0.5f;
	public float kickSideways= 0.5f;
	public GUISkin mySkin;
	/// <summary>
	/// LateUpdate shows the muzzle flash only on the frame stored here.
	/// </summary>
	private int m_LastFrameShot= -1;
	/// <summary>
	/// Earliest time of the next shot; Update clears isFiring once it has passed, so spread keeps
	/// growing between shots.
	/// </summary>
	private float nextFireTime;
	public bool reloading;
	private bool draw;
	private GameObject weaponCamera;
	private GameObject mainCamera;
	private GameObject player;
	[HideInInspector]
	public bool selected;
	private bool isFiring;
	private bool playing;
	public bool canReload= true;
	private bool canKick= true;
	private GameObject kickObject;
	public GameObject visorObject;
	public Texture2D crosshairFirstModeHorizontal;
	public Texture2D crosshairFirstModeVertical;
	private float adjustMaxCroshairSize= 6f;

	/// <summary>
	/// Update, fireOneBullet, Deselect and LegKick use these lookups without checks, so objects
	/// tagged WeaponCamera, MainCamera and Player and one named KickPower must exist.
	/// </summary>
	public virtual void  Start ()
	{
		weaponCamera = GameObject.FindWithTag("WeaponCamera");
		mainCamera = GameObject.FindWithTag("MainCamera");
		player = GameObject.FindWithTag("Player");
		muzzleFlash.enabled = false;
		muzzleLight.enabled = false;
		bulletsLeft = bulletsPerMag;
		aiming = false;
		kickObject = GameObject.Find("KickPower");
	}

	public virtual void  Update ()
	{
		// Update does nothing until selected is true, and it handles input, aim movement, zoom and
		// then spread in that order.
		bool flag= true;
		if(selected)
		{
			if(Input.GetButtonDown("Fire"))
			{
				if(Mode == FireMode.semi)
				{
					fireSniper();
				}
				if(bulletsLeft > 0)
				{
					isFiring = true;
				}
			}
			if(Input.GetButton("Fire") && Mode == FireMode.auto)
			{
				fireSniper();
				if(bulletsLeft > 0)
				{
					isFiring = true;
				}
			}
			if(Input.GetButtonDown("Reload") && canReload == flag)
			{
				StartCoroutine(Reload());
			}
			if(Input.GetKeyDown("v"))
			{
				StartCoroutine(LegKick());
			}
			// Aiming lasts only while Fire2 is held, Run is not, and no reload or kick has
			// reloading set; otherwise the else branch eases back to the hip.
			if(Input.GetButton("Fire2") && !Input.GetButton("Run") && !reloading)
			{
				if(!aiming)
				{
					aiming = true;
					// Example: with aimSpeed 0.25 and an offset of 0.2 units, the weapon moves 0.8
					// units per second and arrives in 0.25 s, when scopeTime also passes.
					curVect = aimPosition - transform.localPosition;
					scopeTime = Time.time + aimSpeed;
				}
				if(transform.localPosition != aimPosition && aiming)
				{
					// The weapon snaps to the target once the remaining distance is below one
					// frame's step, so it never overshoots.
					if(Mathf.Abs(Vector3.Distance(transform.localPosition, aimPosition)) < curVect.magnitude / aimSpeed * Time.deltaTime)
					{
						transform.localPosition = aimPosition;
					}
					else
					{
						transform.localPosition = transform.localPosition + curVect / aimSpeed * Time.deltaTime;
					}
				}
				if(Time.time >= scopeTime && !inScope)
				{
					inScope = true;
				}
			}
			else
			{
				// The loop turns every child renderer back on except the one named muzzle_flash,
				// which LateUpdate controls.
				if(aiming)
				{
					aiming = false;
					inScope = false;
					curVect = hipPosition - transform.localPosition;
					Component[] renderers1 = GetComponentsInChildren(typeof(Renderer));
					Component[] array= renderers1;
					int num2 = array.Length;
					for(int i = 0; i < num2; i++)
					{
						{
							if(array[i].name != "muzzle_flash")
							{
								array[i].renderer.enabled = true;
							}
						}
					}
				}
				// This runs on every non-aiming frame, so the weapon keeps easing toward
				// hipPosition until it snaps there.
				if(Mathf.Abs(Vector3.Distance(transform.localPosition, hipPosition)) < curVect.magnitude / aimSpeed * Time.deltaTime)
				{
					transform.localPosition = hipPosition;
				}
				else
				{
					transform.localPosition = transform.localPosition + curVect / aimSpeed * Time.deltaTime;
				}
			}
			if(inScope)
			{
				maximumInaccuracy = maxInaccuracyAIM;
				baseInaccuracy = baseInaccuracyAIM;
				// The main camera narrows at FOV / zoomSpeed degrees per second down to FOV; with
				// 40 and 0.5 that is 80°/s, so it goes from 60 to 40 in 0.25 s.
				mainCamera.camera.fieldOfView = mainCamera.camera.fieldOfView - (float)FOV * Time.deltaTime / zoomSpeed;
				if(mainCamera.camera.fieldOfView < (float)FOV)
				{
					mainCamera.camera.fieldOfView = FOV;
				}
				weaponCamera.camera.fieldOfView = weaponCamera.camera.fieldOfView - 40 * Time.deltaTime / zoomSpeed;
				if(weaponCamera.camera.fieldOfView < 40)
				{
					weaponCamera.camera.fieldOfView = 40;
				}
			}
			else
			{
				maximumInaccuracy = maxInaccuracyHIP;
				baseInaccuracy = baseInaccuracyHIP;
				// Out of scope, the main camera widens at 300°/s back to 60 and the weapon camera
				// at 250°/s back to 50, the same values Deselect sets at once.
				mainCamera.camera.fieldOfView = mainCamera.camera.fieldOfView + 60 * Time.deltaTime / 0.2f;
				if(mainCamera.camera.fieldOfView > 60)
				{
					mainCamera.camera.fieldOfView = 60;
				}
				weaponCamera.camera.fieldOfView = weaponCamera.camera.fieldOfView + 50 * Time.deltaTime / 0.2f;
				if(weaponCamera.camera.fieldOfView > 50)
				{
					weaponCamera.camera.fieldOfView = 50;
				}
			}
			// A speed above 3 adds inaccuracyDecreaseOverTime, firing adds
			// inaccuracyIncreaseOverTime, and a speed below 3 without firing subtracts it. At
			// exactly 3 without firing nothing changes; for example, at hip while moving, spread
			// climbs 0.5 per frame to the cap of 5.
			if(player.rigidbody.velocity.magnitude > 3f)
			{
				triggerTime += inaccuracyDecreaseOverTime;
			}
			if(isFiring)
			{
				triggerTime += inaccuracyIncreaseOverTime;
			}
			else if(player.rigidbody.velocity.magnitude < 3f)
			{
				triggerTime -= inaccuracyDecreaseOverTime;
			}
			// The maximum is applied before the base, so the range is 1.5–5 at the hip and 0.005–1
			// when scoped.
			if(triggerTime > maximumInaccuracy)
			{
				triggerTime = maximumInaccuracy;
			}
			if(triggerTime < baseInaccuracy)
			{
				triggerTime = baseInaccuracy;
			}
			if(nextFireTime <= Time.time)
			{
				isFiring = false;
			}
		}
	}

	public virtual void  LateUpdate ()
	{
		// The flash shows only on the frame a shot fired and never while scoped, rolled to a
		// random angle about its forward axis.
		if(m_LastFrameShot == Time.frameCount && !inScope) 
		{
			muzzleFlash.transform.localRotation = Quaternion.AngleAxis(UnityEngine.Random.value * 360, Vector3.forward);
			muzzleFlash.enabled = true;
			muzzleLight.enabled = true;
		} 
		else 
		{
			muzzleFlash.enabled = false;
			muzzleLight.enabled = false;
		}
	}

	public virtual void  OnGUI ()
	{
		// Each GUI call finds three TextMesh objects by name and writes the round and magazine
		// counts; the fire-mode text is always set to semi.
		if(selected)
		{
			GUI.skin = mySkin;
			GUIStyle style= mySkin.customStyles[0];
			if(selected)
			{
				((TextMesh)GameObject.Find("BulletsText").GetComponent(typeof(TextMesh))).text = string.Empty + bulletsLeft;
				((TextMesh)GameObject.Find("MagazineText").GetComponent(typeof(TextMesh))).text = string.Empty + magazines;
				((TextMesh)GameObject.Find("FireModeText").GetComponent(typeof(TextMesh))).text = "semi";
			}
		}
	}

	public virtual void  fireSniper ()
	{
		if(!reloading && (bulletsLeft > 0))
		{
			// If the last shot was more than fireRate ago, nextFireTime is pulled to one frame
			// back so a shot fires now. The loop then sets it to now + fireRate, so each call
			// fires at most once. Example: fireRate 0.1 and nextFireTime 10.1 give no shot at
			// 10.05, and at 10.12 one shot with next at 10.22.
			if(Time.time - fireRate > nextFireTime)
			{
				nextFireTime = Time.time - Time.deltaTime;
			}
			for(; nextFireTime < Time.time; nextFireTime = Time.time + fireRate)
			{
				StartCoroutine(fireOneBullet());
			}
		}
		else
		{
			// While reloading with rounds left nothing happens; only an empty magazine plays the
			// empty sound.
			if(bulletsLeft == 0)
			{
				StartCoroutine(OutOfAmmo());
			}
		}
	}

	public virtual IEnumerator  fireOneBullet ()
	{
		// StartCoroutine runs this body up to its first yield before fireSniper's loop advances
		// nextFireTime, so this check passes for shots started there.
		if(nextFireTime <= Time.time && !draw)
		{
			Vector3 direction= mainCamera.transform.TransformDirection(new Vector3(UnityEngine.Random.Range(-0.05f, 0.05f) * (triggerTime / 3), UnityEngine.Random.Range(-0.05f, 0.05f) * (triggerTime / 3), 1));
			UnityEngine.RaycastHit hit= default(UnityEngine.RaycastHit);
			// The ray starts at the parent's position, while its direction comes from the main
			// camera.
			Vector3 fwd= transform.parent.position;
			if(UnityEngine.Physics.Raycast(fwd, direction, out hit, range, layerMask.value))
			{
				Vector3 contact= hit.point;
				Quaternion rotation= Quaternion.FromToRotation(Vector3.up, hit.normal);
				UnityEngine.Transform instantiatedProjectile = (UnityEngine.Transform)Instantiate(gunSmoke, smokeSpawnPosition.transform.position, smokeSpawnPosition.transform.rotation);
				if(hit.rigidbody)
				{
					hit.rigidbody.AddForceAtPosition(force * direction, hit.point);
				}
				// Each surface tag spawns its impact prefab turned so its up axis matches the
				// surface normal, parents it to the hit object so it moves with it, and sends
				// ApplyDamage up the hierarchy, where a receiver is optional.
				if(hit.transform.tag == "Untagged")
				{
					GameObject hole= Instantiate(untagged, contact, rotation) as GameObject;
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					hole.transform.parent = hit.transform;
				}
				if(hit.transform.tag == "Concrete")
				{
					GameObject bulletHole= Instantiate(Concrete, contact, rotation) as GameObject;
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					bulletHole.transform.parent = hit.transform;
				}
				if(hit.transform.tag == "Wood")
				{
					GameObject woodHole= Instantiate(Wood, contact, rotation) as GameObject;
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					woodHole.transform.parent = hit.transform;
				}
				if(hit.transform.tag == "Metal")
				{
					GameObject metalHole= Instantiate(Metal, contact, rotation) as GameObject;
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					metalHole.transform.parent = hit.transform;
				}
				if(hit.transform.tag == "Dirt")
				{
					GameObject dirtHole= Instantiate(Dirt, contact, rotation) as GameObject;
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					dirtHole.transform.parent = hit.transform;
				}
				if(hit.transform.tag == "canBeUsed")
				{
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
				}
				// An enemy hit adds 1 to TotalCash in PlayerPrefs and restarts the money text hop.
				// The wait below also delays the shot sound, ammo decrement and recoil by about
				// 0.02 s, after which the ray is cast again and pushes whatever rigidbody it hits
				// then.
				if(hit.transform.tag == "Enemy")
				{
					hit.collider.SendMessageUpwards("ApplyDamage", damage, SendMessageOptions.DontRequireReceiver);
					PlayerPrefs.SetInt("TotalCash", PlayerPrefs.GetInt("TotalCash") + 1);
					GameObject.Find("MoneyText").animation.Stop("MoneyTextHop");
					GameObject.Find("MoneyText").animation.Play("MoneyTextHop");
					yield return new WaitForSeconds (0.02f);
					GameObject bloodHole= Instantiate(Blood, contact, rotation) as GameObject;
					if(UnityEngine.Physics.Raycast(fwd, direction, out hit, range, layerMask.value) && hit.rigidbody)
					{
						hit.rigidbody.AddForceAtPosition(force * direction, hit.point);
					}
				}
				// The light steps by the count before this shot's decrement: 8 at 12 rounds, then
				// 6 down to 0 from 7 down to 1, and only on hits; counts 8–11 leave it unchanged.
				if(bulletsLeft == 12)
					GameObject.Find("CanisterLight").light.intensity = 8; 
				if(bulletsLeft == 7)
					GameObject.Find("CanisterLight").light.intensity = 6; 
				if(bulletsLeft == 6)
					GameObject.Find("CanisterLight").light.intensity = 5; 	
				if(bulletsLeft == 5)
					GameObject.Find("CanisterLight").light.intensity = 4; 
				if(bulletsLeft == 4)
					GameObject.Find("CanisterLight").light.intensity = 3; 
				if(bulletsLeft == 3)
					GameObject.Find("CanisterLight").light.intensity = 2; 
				if(bulletsLeft == 2)
					GameObject.Find("CanisterLight").light.intensity = 1; 
				if(bulletsLeft == 1)
					GameObject.Find("CanisterLight").light.intensity = 0; 
				if(bulletsLeft == 0)
					GameObject.Find("CanisterLight").light.intensity = 0;  										
			}
			// The sound, flash frame, animation, decrement and recoil happen whether or not the
			// ray hit anything.
			PlayAudioClip(soundFire, transform.position, 0.4f);
			m_LastFrameShot = Time.frameCount;
			weaponAnim.animation.Rewind("Fire");
			weaponAnim.animation.Play("Fire");
			bulletsLeft--;
			KickBack();
		}
		else
		{
			// This branch is reached when draw is active or the timing check fails, and only an
			// empty magazine plays the click.
			if(bulletsLeft <= 0)
			{
				StartCoroutine(OutOfAmmo());
			}
		}
	}

	public virtual IEnumerator  OutOfAmmo ()
	{
		// The playing flag stops overlapping clicks: one click plays 0.2 s in, and the lock holds
		// for 0.4 s in total.
		if(!reloading && !playing)
		{
			playing = true;
			yield return new WaitForSeconds(0.2f);
			PlayAudioClip(soundEmpty, transform.position, 0.7f);
			yield return new WaitForSeconds(0.2f);
			playing = false;
		}
	}

	public virtual AudioSource  PlayAudioClip ( AudioClip clip , Vector3 position , float volume )
	{
		// Each clip gets a temporary object that is destroyed after the clip's length, with
		// panLevel 0 for non-positional playback and pitch varied by ±5%.
		GameObject go= new GameObject("One shot audio");
		go.transform.position = position;
		AudioSource source= (AudioSource)go.AddComponent(typeof(AudioSource));
		source.clip = clip;
		source.volume = volume;
		source.spread = 360f;
		source.panLevel = 0;
		source.minDistance = 495f;
		source.pitch = UnityEngine.Random.Range(0.95f, 1.05f);
		source.Play();
		Destroy(go, clip.length);
		return source;
	}

	public virtual IEnumerator  Reload ()
	{
		// Setting reloading first blocks firing, aiming and repeat reloads. With no magazines or a
		// full magazine, the flag clears at once. Otherwise the reload takes 1.5 + reloadTime
		// seconds (3.5 by default), and any rounds left in the old magazine are dropped when the
		// count is set to full.
		if(!reloading)
		{
			VisorEquip otherScriptVisor= (VisorEquip)visorObject.GetComponent(typeof(VisorEquip));
			reloading = true;
			if(magazines > 0 && bulletsLeft < bulletsPerMag)
			{
				otherScriptVisor.canUseMask = false;
				GameObject.Find("RifleObject").animation.Play("RifleReloadAnimation", PlayMode.StopAll);
				GameObject.Find("RifleObject").animation.CrossFade("RifleReloadAnimation");
				GameObject.Find("RifleGunArms").animation.Play("RifleArmReloadAnimation", PlayMode.StopAll);
				GameObject.Find("RifleGunArms").animation.CrossFade("RifleArmReloadAnimation");
				GameObject.Find("Light Container").animation.Play("LightRifleContainerAnimation", PlayMode.StopAll);
				GameObject.Find("Light Container").animation.CrossFade("LightRifleContainerAnimation");
				yield return new WaitForSeconds (1.5f);
				GameObject.Find("CanisterLight").light.intensity = 8;
				audio.PlayOneShot(soundReload);
				yield return new WaitForSeconds (reloadTime);
				magazines--;
				bulletsLeft = bulletsPerMag;
				otherScriptVisor.canUseMask = true;
			}
			reloading = false;
		}
	}

	public virtual IEnumerator  DrawWeapon ()
	{
		// draw blocks fireOneBullet for drawTime seconds; afterwards the weapon becomes selected
		// and any reloading state is cleared.
		draw = true;
		audio.clip = soundDraw;
		audio.Play();
		weaponAnim.animation.Play("Draw", PlayMode.StopAll);
		weaponAnim.animation.CrossFade("Draw");
		yield return new WaitForSeconds (drawTime);
		draw = false;
		reloading = false;
		selected = true;
	}

	public virtual void  KickBack ()
	{
		// Subtracting from the X angle tilts kickGO upward by kickUpside degrees, plus a random
		// yaw within ±kickSideways. The offsets accumulate, and nothing in this class returns
		// them.
		kickGO.localRotation = Quaternion.Euler(kickGO.localRotation.eulerAngles - new Vector3(kickUpside, UnityEngine.Random.Range(-kickSideways, kickSideways), 0));
	}

	public virtual void  Deselect ()
	{
		// Unlike the gradual return in Update, this resets both cameras, the scope state and the
		// hip position at once.
		selected = false;
		mainCamera.camera.fieldOfView = 60;
		weaponCamera.camera.fieldOfView = 50;
		inScope = false;
		transform.localPosition = hipPosition;
		Component[] renderers= GetComponentsInChildren(typeof(Renderer));
		Component[] array1= renderers;
		int num3 = array1.Length;
		for(int j = 0; j < num3; j++)
		{
			{
				if((array1[j] as Renderer).name != "muzzle_flash")
				{
					(array1[j] as Renderer).renderer.enabled = true;
				}
			}
		}
	}

	public virtual IEnumerator  LegKick ()
	{
		bool flag= true;
		KickScript kickScript= (KickScript)kickObject.GetComponent("KickScript");
		// canKick blocks a new kick for 1.1 s in total. reloading is held true for 0.8 s to block
		// firing, aiming and Reload, then restored to false only if no reload was running before.
		if(canKick == flag)
		{
			canKick = false;
			kickScript.StartCoroutine(kickScript.Kick());
			bool wasReloading= reloading;
			reloading = true;
			GameObject.Find("MainCameraRoot").animation.Play("CameraKick");
			GameObject.Find("LegKick").animation.Play();
			yield return new WaitForSeconds (0.8f);
			if(!wasReloading)
			{
				reloading = false;
			}
			yield return new WaitForSeconds (0.3f);
			canKick = true;
		}
	}

	public void  Main ()
	{
	}
}
