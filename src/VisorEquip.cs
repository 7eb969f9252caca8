/*
 * Toggles a visor on the Q key and coordinates what follows: visor and arm animations, a reload
 * lock on six weapon components, two audio crossfades and a delayed seal sequence. Update reads
 * visorEquipped to pick the direction, clears canUseMask so later presses are ignored, and starts
 * three coroutines. SealOpen or SealClose sets canUseMask back to true and re-enables reloading
 * once their waits end. The muffled and sharp fades move two groups of AudioSources in opposite
 * directions: removing the visor fades muffled sounds out and sharp ones in, and equipping does
 * the reverse. Start must run first, because the toggle plays animations on the two objects it
 * finds by name. Update also starts the player's death coroutine on any frame where hitPoints is
 * zero or below.
 */
using UnityEngine;

using System;

using System.Collections;

using System.Collections.Generic;


[System.Serializable]

public class VisorEquip : MonoBehaviour
{
    private GameObject visor;
    /// <summary>
    /// Every muffled and sharp sound object needs an AudioSource, because the fade coroutines write
    /// its volume directly. Equipping raises the muffled group, so that group is loud while the
    /// visor is on.
    /// </summary>
    public GameObject muffledSound;
    public GameObject muffledSoundGun1;
    public GameObject muffledSoundGun2;
    public GameObject muffledSoundGun3;
    public GameObject muffledSoundGun4;
    public GameObject muffledSoundGun5;
    public GameObject muffledReloadSoundGun1;
    public GameObject sharpReloadSoundGun1;
    public GameObject muffledReloadSoundGun2;
    public GameObject sharpReloadSoundGun2;
    public GameObject muffledReloadSoundGun3;
    public GameObject sharpReloadSoundGun3;
    /// <summary>
    /// Sharp counterparts of the muffled fields, driven by SharpenRaise and SharpenLower, loud
    /// while the visor is off.
    /// </summary>
    public GameObject sharpSound;
    public GameObject sharpSoundGun1;
    public GameObject sharpSoundGun2;
    public GameObject sharpSoundGun3;
    public GameObject sharpSoundGun4;
    public GameObject sharpSoundGun5;
    /// <summary>
    /// Played partway through SealOpen and SealClose, so each needs an AudioSource with a clip.
    /// </summary>
    public GameObject sealOpen;
    public GameObject sealClose;
    /// <summary>
    /// Starts true, so the first accepted Q press runs the removal branch in Update, not the equip
    /// branch.
    /// </summary>
    private bool visorEquipped = true;
    private GameObject visorArm;
    /// <summary>
    /// These objects carry the weapon scripts whose canReload flags are locked and unlocked: 1, 4
    /// and 6 hold WeaponScriptNEW, 2 SniperScript, 3 ShotGunScriptNEW and 5 WaveRifleScript. If a
    /// component is missing, the cast gives null and the next canReload access throws.
    /// </summary>
    public GameObject visorObject1;
    public GameObject visorObject2;
    public GameObject visorObject3;
    public GameObject visorObject4;
    public GameObject visorObject5;
    public GameObject visorObject6;
    /// <summary>
    /// Must carry PlayerDamageNew, because Update reads its hitPoints every frame.
    /// </summary>
    public GameObject healthObject;
    public float healthDeduct = 2.0f;
    public float health = 100.0f;
    /// <summary>
    /// Must carry WeaponManager1, whose weaponToSelect picks the arm animation and decides whether
    /// the toggle may run.
    /// </summary>
    public GameObject weaponManagerObject;
    public GameObject machineGunArm;
    public GameObject breathSoundMask;
    /// <summary>
    /// Gate for the toggle. It is cleared when a toggle starts and set true again at the end of
    /// SealOpen or SealClose.
    /// </summary>
    public bool canUseMask = true;
    /// <summary>
    /// Snapshots of canReload for visorObject1 to visorObject5, taken on each press that passes the
    /// canUseMask check, before the flags are cleared.
    /// </summary>
    private bool reloadAmount = true;
    private bool reloadAmount2 = true;
    private bool reloadAmount3 = true;
    private bool reloadAmount4 = true;
    private bool reloadAmount5 = true;


    /// <summary>
    /// Looks up the visor and arm by name once. Both must exist in the scene when this starts, or
    /// the first toggle throws.
    /// </summary>
    public virtual void Start()
    {
        visor = GameObject.Find("VisorObject");
        visorArm = GameObject.Find("VisorArm");
    }

    /// <summary>
    /// Removes one hit point a second after the call, but only if hitPoints was below 100 when it
    /// started. For example, 80 becomes 79 after one second, while 100 is left alone. Each call
    /// subtracts at most once, and the check is not repeated after the wait.
    /// </summary>
    public virtual IEnumerator DecreaseHealth()
    {
        PlayerDamageNew healthScript = (PlayerDamageNew) healthObject.GetComponent("PlayerDamageNew");
        if ((healthScript.hitPoints < 100))
        {
            yield return new WaitForSeconds(1);
            healthScript.hitPoints = (healthScript.hitPoints - 1);
        }
    }

    public virtual void Update()
    {
        // Always true, so the canUseMask == maskReady tests below pass only while canUseMask is
        // true.
        bool maskReady = true;
        PlayerDamageNew jsInstance = ((PlayerDamageNew) healthObject.GetComponent("PlayerDamageNew"));
        // Runs every frame. Die is started on the PlayerDamageNew component itself, so that
        // component owns the coroutine.
        if ((jsInstance.hitPoints <= 0))
        {
            jsInstance.StartCoroutine_Auto(jsInstance.Die());
        }
        if (Input.GetKeyDown("q"))
        {
            // All six weapon scripts are fetched on each press, because every one has its
            // canReload cleared, not only the selected weapon's.
            WeaponScriptNEW weaponScript = (WeaponScriptNEW)visorObject1.GetComponent("WeaponScriptNEW");
            SniperScript sniperScript = (SniperScript)visorObject2.GetComponent("SniperScript");
            ShotGunScriptNEW shotGunScript = (ShotGunScriptNEW)visorObject3.GetComponent("ShotGunScriptNEW");
            WeaponScriptNEW alienGunScript = (WeaponScriptNEW)visorObject4.GetComponent("WeaponScriptNEW");
            WaveRifleScript waveRifleScript = (WaveRifleScript)visorObject5.GetComponent("WaveRifleScript");
            WeaponScriptNEW alienGun2Script = (WeaponScriptNEW)visorObject6.GetComponent("WeaponScriptNEW");

            WeaponManager1 weaponScript2 = (WeaponManager1)weaponManagerObject.GetComponent("WeaponManager1");


            // visorEquipped false means the visor is off, so this branch puts it on; the else
            // branch takes it off.
            if (visorEquipped == false)

            {
                // A press is ignored while a previous toggle's seal coroutine is still waiting,
                // because canUseMask stays false until then.
                if ((canUseMask == maskReady))
                {
                    // Stores the current reload flags. Reloading is blocked on every weapon below,
                    // once the mask toggles, so no reload can overlap the mask animation.
                    reloadAmount = weaponScript.canReload;
                    reloadAmount2 = sniperScript.canReload;
                    reloadAmount3 = shotGunScript.canReload;
                    reloadAmount4 = alienGunScript.canReload;
                    reloadAmount5 = waveRifleScript.canReload;

                    // Only selections 1, 2, 4, 5 and 7 play an arm animation, each on an object
                    // found by name that must exist when that weapon is selected. Other values
                    // play no arm animation but still toggle, except 3.
                    if ((weaponScript2.weaponToSelect == 2))
                        GameObject.Find("pasted__pasted__joint21").animation.Play("AssaultRifleArmReload");
                    if ((weaponScript2.weaponToSelect == 1))
                        GameObject.Find("group").animation.Play("RifleArmMaskRemove2");
                    if ((weaponScript2.weaponToSelect == 4))
                        GameObject.Find("joint21").animation.Play("Shotgun Arm Visor");
                    if ((weaponScript2.weaponToSelect == 5))
                        GameObject.Find("ArmWaveRifle").animation.Play("WaveRifleArmReload");
                    if ((weaponScript2.weaponToSelect == 7))
                        GameObject.Find("AlienGun1Arm").animation.Play("AlienGun1Arm");
                    // With selection 3 nothing happens beyond the snapshot: no visor animation, no
                    // lock and no state change. canUseMask stays true, so the next press is tried
                    // again.
                    if ((weaponScript2.weaponToSelect != 3))
                    {
                        weaponScript.canReload = false;
                        sniperScript.canReload = false;
                        shotGunScript.canReload = false;
                        alienGunScript.canReload = false;
                        waveRifleScript.canReload = false;
                        alienGun2Script.canReload = false;
                        // Clearing this first means no second toggle can begin until a seal
                        // coroutine finishes, 2.1 or 2.3 seconds later. By then every fade from
                        // this toggle has ended, since the longest takes 1.3 seconds.
                        canUseMask = false;
                        visor.animation.Play("VisorOn");
                        visorArm.animation.Play("VisorEquip");
                        visorEquipped = true;
                        // Equipping: SealClose reopens the toggle after 2.1 seconds (1.3 plus
                        // 0.8). Meanwhile MuffledHigher raises the muffled group and SharpenLower
                        // fades the sharp group to 0, each over 1.2 seconds.
                        StartCoroutine(SealClose());
                        StartCoroutine(MuffledHigher());
                        StartCoroutine(SharpenLower());
                    }
                }
            }
            else
            {
                // Removal mirrors the equip branch, with the same snapshot, arm animations and
                // selection-3 exclusion. Only the visor clips, the seal coroutine and the fade
                // directions differ.
                if ((canUseMask == maskReady))
                {
                    reloadAmount = weaponScript.canReload;
                    reloadAmount2 = sniperScript.canReload;
                    reloadAmount3 = shotGunScript.canReload;
                    reloadAmount4 = alienGunScript.canReload;
                    reloadAmount5 = waveRifleScript.canReload;
                    if ((weaponScript2.weaponToSelect == 2))
                        GameObject.Find("pasted__pasted__joint21").animation.Play("AssaultRifleArmReload");
                    if ((weaponScript2.weaponToSelect == 1))
                        GameObject.Find("group").animation.Play("RifleArmMaskRemove2");
                    if ((weaponScript2.weaponToSelect == 4))
                        GameObject.Find("joint21").animation.Play("Shotgun Arm Visor");
                    if ((weaponScript2.weaponToSelect == 5))
                        GameObject.Find("ArmWaveRifle").animation.Play("WaveRifleArmReload");
                    if ((weaponScript2.weaponToSelect == 7))
                        GameObject.Find("AlienGun1Arm").animation.Play("AlienGun1Arm");

                    if ((weaponScript2.weaponToSelect != 3))
                    {
                        weaponScript.canReload = false;
                        sniperScript.canReload = false;
                        shotGunScript.canReload = false;
                        alienGunScript.canReload = false;
                        waveRifleScript.canReload = false;
                        alienGun2Script.canReload = false;
                        canUseMask = false;
                        weaponScript.canReload = false;
                        visor.animation.Play("VisorOff");
                        visorArm.animation.Play("VisorGrab");
                        visorEquipped = false;
                        // Removal: SealOpen narrows the GUI camera's far clip plane at once and
                        // reopens the toggle after 2.3 seconds (0.5 plus 1.8). MuffledLower fades
                        // the muffled group to 0 over 1.2 seconds, while SharpenRaise waits 0.5
                        // seconds and then raises the sharp group over the next 0.8.
                        StartCoroutine(SealOpen());
                        StartCoroutine(MuffledLower());
                        StartCoroutine(SharpenRaise());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Steps the muffled group and the mask breathing down every 0.2 seconds across six waits, so
    /// about 1.2 seconds after the call every source it sets is at 0. For example, muffledSound
    /// goes 0.4, 0.35, 0.3, 0.25, 0.2, 0.1, 0. The first step sets fixed starting levels, so the
    /// fade never starts from whatever volume was there before.
    /// </summary>
    public virtual IEnumerator MuffledLower()
    {
        muffledSound.audio.volume = 0.4f;
        muffledReloadSoundGun1.audio.volume = 0.5f;
        muffledReloadSoundGun2.audio.volume = 0.5f;
        muffledReloadSoundGun3.audio.volume = 0.5f;
        muffledSoundGun1.audio.volume = 0.8f;
        muffledSoundGun2.audio.volume = 0.75f;
        muffledSoundGun3.audio.volume = 0.6f;
        muffledSoundGun4.audio.volume = 0.7f;
        muffledSoundGun5.audio.volume = 0.6f;
        breathSoundMask.audio.volume = 0.15f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.35f;
        muffledReloadSoundGun1.audio.volume = 0.4f;
        muffledReloadSoundGun2.audio.volume = 0.4f;
        muffledReloadSoundGun3.audio.volume = 0.4f;
        muffledSoundGun1.audio.volume = 0.7f;
        muffledSoundGun2.audio.volume = 0.6f;
        muffledSoundGun3.audio.volume = 0.5f;
        muffledSoundGun4.audio.volume = 0.6f;
        muffledSoundGun5.audio.volume = 0.5f;
        breathSoundMask.audio.volume = 0.12f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.3f;
        muffledReloadSoundGun1.audio.volume = 0.3f;
        muffledReloadSoundGun2.audio.volume = 0.3f;
        muffledReloadSoundGun3.audio.volume = 0.3f;
        muffledSoundGun1.audio.volume = 0.6f;
        muffledSoundGun2.audio.volume = 0.5f;
        muffledSoundGun3.audio.volume = 0.4f;
        muffledSoundGun4.audio.volume = 0.5f;
        muffledSoundGun5.audio.volume = 0.4f;
        breathSoundMask.audio.volume = 0.10f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.25f;
        muffledReloadSoundGun1.audio.volume = 0.25f;
        muffledReloadSoundGun3.audio.volume = 0.20f;
        muffledReloadSoundGun2.audio.volume = 0.20f;
        muffledSoundGun1.audio.volume = 0.5f;
        muffledSoundGun2.audio.volume = 0.4f;
        muffledSoundGun3.audio.volume = 0.3f;
        muffledSoundGun4.audio.volume = 0.4f;
        muffledSoundGun5.audio.volume = 0.3f;
        breathSoundMask.audio.volume = 0.07f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.2f;
        muffledReloadSoundGun1.audio.volume = 0.2f;
        muffledReloadSoundGun2.audio.volume = 0.1f;
        muffledReloadSoundGun3.audio.volume = 0.1f;
        muffledSoundGun1.audio.volume = 0.3f;
        muffledSoundGun2.audio.volume = 0.25f;
        muffledSoundGun3.audio.volume = 0.2f;
        muffledSoundGun4.audio.volume = 0.3f;
        muffledSoundGun5.audio.volume = 0.2f;
        breathSoundMask.audio.volume = 0.05f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.1f;
        muffledReloadSoundGun1.audio.volume = 0.1f;
        // Reload sounds 2 and 3 reach 0 one step early and are not set in the final step.
        muffledReloadSoundGun2.audio.volume = 0;
        muffledReloadSoundGun3.audio.volume = 0;
        muffledSoundGun1.audio.volume = 0.2f;
        muffledSoundGun2.audio.volume = 0.1f;
        muffledSoundGun3.audio.volume = 0.1f;
        muffledSoundGun4.audio.volume = 0.15f;
        muffledSoundGun5.audio.volume = 0.1f;
        breathSoundMask.audio.volume = 0.03f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0;
        muffledReloadSoundGun1.audio.volume = 0;
        muffledSoundGun1.audio.volume = 0;
        muffledSoundGun2.audio.volume = 0;
        muffledSoundGun3.audio.volume = 0;
        muffledSoundGun4.audio.volume = 0;
        muffledSoundGun5.audio.volume = 0;
        breathSoundMask.audio.volume = 0;
    }

    /// <summary>
    /// Waits 0.5 seconds, then raises the sharp group in steps 0.2 seconds apart, reaching its
    /// final levels 1.3 seconds after the call. During the first 0.5 seconds the sharp sources keep
    /// their previous volume while the muffled group is already falling.
    /// </summary>
    public virtual IEnumerator SharpenRaise()
    {
        yield return new WaitForSeconds(0.5f);
        sharpSound.audio.volume = 0.05f;
        sharpReloadSoundGun1.audio.volume = 0.1f;
        sharpReloadSoundGun2.audio.volume = 0.1f;
        sharpReloadSoundGun3.audio.volume = 0.1f;
        sharpSoundGun1.audio.volume = 0.1f;
        sharpSoundGun2.audio.volume = 0.1f;
        sharpSoundGun3.audio.volume = 0.1f;
        sharpSoundGun4.audio.volume = 0.1f;
        sharpSoundGun5.audio.volume = 0.1f;
        yield return new WaitForSeconds(0.2f);
        sharpSound.audio.volume = 0.1f;
        sharpReloadSoundGun1.audio.volume = 0.2f;
        sharpReloadSoundGun2.audio.volume = 0.2f;
        sharpReloadSoundGun3.audio.volume = 0.2f;
        sharpSoundGun1.audio.volume = 0.2f;
        sharpSoundGun2.audio.volume = 0.2f;
        sharpSoundGun3.audio.volume = 0.2f;
        sharpSoundGun4.audio.volume = 0.25f;
        sharpSoundGun5.audio.volume = 0.2f;
        yield return new WaitForSeconds(0.2f);
        sharpSound.audio.volume = 0.15f;
        sharpReloadSoundGun1.audio.volume = 0.3f;
        sharpReloadSoundGun2.audio.volume = 0.3f;
        sharpReloadSoundGun3.audio.volume = 0.3f;
        sharpSoundGun1.audio.volume = 0.25f;
        sharpSoundGun2.audio.volume = 0.3f;
        sharpSoundGun3.audio.volume = 0.3f;
        sharpSoundGun4.audio.volume = 0.35f;
        sharpSoundGun5.audio.volume = 0.3f;
        yield return new WaitForSeconds(0.2f);
        sharpSound.audio.volume = 0.2f;
        sharpReloadSoundGun1.audio.volume = 0.4f;
        sharpReloadSoundGun2.audio.volume = 0.4f;
        sharpReloadSoundGun3.audio.volume = 0.4f;
        sharpSoundGun1.audio.volume = 0.3f;
        sharpSoundGun2.audio.volume = 0.4f;
        sharpSoundGun3.audio.volume = 0.4f;
        sharpSoundGun4.audio.volume = 0.5f;
        sharpSoundGun5.audio.volume = 0.4f;
        yield return new WaitForSeconds(0.2f);
        sharpSound.audio.volume = 0.3f;
        sharpReloadSoundGun1.audio.volume = 0.45f;
        sharpReloadSoundGun2.audio.volume = 0.5f;
        sharpReloadSoundGun3.audio.volume = 0.5f;
        sharpSoundGun1.audio.volume = 0.35f;
        sharpSoundGun2.audio.volume = 0.5f;
        sharpSoundGun3.audio.volume = 0.55f;
        sharpSoundGun4.audio.volume = 0.65f;
        sharpSoundGun5.audio.volume = 0.5f;
        // These assignments follow the previous step with no wait, so they take over at once.
        // sharpSound ends at 0.4, sharpReloadSoundGun1 at 0.5, and guns 1, 2, 3 and 5 at 0.4, 0.6,
        // 0.6 and 0.6. Gun 4 stays at 0.65 and reload sounds 2 and 3 stay at 0.5.
        sharpSound.audio.volume = 0.4f;
        sharpReloadSoundGun1.audio.volume = 0.5f;
        sharpSoundGun1.audio.volume = 0.4f;
        sharpSoundGun2.audio.volume = 0.6f;
        sharpSoundGun3.audio.volume = 0.6f;
        sharpSoundGun5.audio.volume = 0.6f;
    }

    /// <summary>
    /// Raises the muffled group and the mask breathing in seven steps 0.2 seconds apart, ending 1.2
    /// seconds after the call. muffledSound goes 0.05, 0.1, 0.15, 0.2, 0.25, 0.3, 0.4, and
    /// breathSoundMask rises from 0.01 to 0.15.
    /// </summary>
    public virtual IEnumerator MuffledHigher()
    {
        muffledSound.audio.volume = 0.05f;
        muffledReloadSoundGun1.audio.volume = 0.1f;
        muffledReloadSoundGun2.audio.volume = 0.1f;
        muffledReloadSoundGun3.audio.volume = 0.1f;
        breathSoundMask.audio.volume = 0.01f;
        muffledSoundGun1.audio.volume = 0.1f;
        muffledSoundGun2.audio.volume = 0.1f;
        muffledSoundGun3.audio.volume = 0.1f;
        // muffledSoundGun4 starts at 0 rather than 0.1 and joins the others at 0.2 on the next
        // step.
        muffledSoundGun4.audio.volume = 0;
        muffledSoundGun5.audio.volume = 0.1f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.1f;
        muffledReloadSoundGun1.audio.volume = 0.2f;
        muffledReloadSoundGun2.audio.volume = 0.2f;
        muffledReloadSoundGun3.audio.volume = 0.2f;
        breathSoundMask.audio.volume = 0.02f;
        muffledSoundGun1.audio.volume = 0.2f;
        muffledSoundGun2.audio.volume = 0.2f;
        muffledSoundGun3.audio.volume = 0.2f;
        muffledSoundGun4.audio.volume = 0.2f;
        muffledSoundGun5.audio.volume = 0.15f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.15f;
        muffledReloadSoundGun1.audio.volume = 0.3f;
        muffledReloadSoundGun2.audio.volume = 0.3f;
        muffledReloadSoundGun3.audio.volume = 0.3f;
        breathSoundMask.audio.volume = 0.05f;
        muffledSoundGun1.audio.volume = 0.3f;
        muffledSoundGun2.audio.volume = 0.3f;
        muffledSoundGun3.audio.volume = 0.3f;
        muffledSoundGun4.audio.volume = 0.3f;
        muffledSoundGun5.audio.volume = 0.25f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.2f;
        muffledReloadSoundGun1.audio.volume = 0.5f;
        muffledReloadSoundGun2.audio.volume = 0.4f;
        muffledReloadSoundGun3.audio.volume = 0.4f;
        breathSoundMask.audio.volume = 0.07f;
        muffledSoundGun1.audio.volume = 0.5f;
        muffledSoundGun2.audio.volume = 0.4f;
        muffledSoundGun3.audio.volume = 0.4f;
        muffledSoundGun4.audio.volume = 0.4f;
        muffledSoundGun5.audio.volume = 0.3f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.25f;
        muffledReloadSoundGun1.audio.volume = 0.6f;
        muffledReloadSoundGun2.audio.volume = 0.5f;
        muffledReloadSoundGun3.audio.volume = 0.5f;
        breathSoundMask.audio.volume = 0.10f;
        muffledSoundGun1.audio.volume = 0.6f;
        muffledSoundGun2.audio.volume = 0.5f;
        muffledSoundGun3.audio.volume = 0.5f;
        muffledSoundGun4.audio.volume = 0.5f;
        muffledSoundGun5.audio.volume = 0.4f;
        yield return new WaitForSeconds(0.2f);
        // From here reload sounds 2 and 3 are no longer set, so they finish at 0.5 while reload
        // sound 1 climbs on to 0.7.
        muffledSound.audio.volume = 0.3f;
        muffledReloadSoundGun1.audio.volume = 0.65f;
        breathSoundMask.audio.volume = 0.12f;
        muffledSoundGun1.audio.volume = 0.7f;
        muffledSoundGun2.audio.volume = 0.6f;
        muffledSoundGun3.audio.volume = 0.55f;
        muffledSoundGun4.audio.volume = 0.55f;
        muffledSoundGun5.audio.volume = 0.5f;
        yield return new WaitForSeconds(0.2f);
        muffledSound.audio.volume = 0.4f;
        muffledReloadSoundGun1.audio.volume = 0.7f;
        breathSoundMask.audio.volume = 0.15f;
        muffledSoundGun1.audio.volume = 0.8f;
        muffledSoundGun2.audio.volume = 0.7f;
        muffledSoundGun3.audio.volume = 0.6f;
        muffledSoundGun4.audio.volume = 0.6f;
        muffledSoundGun5.audio.volume = 0.6f;
    }

    /// <summary>
    /// Sets the sharp group to loud levels at once, then lowers it every 0.24 seconds. After five
    /// waits, 1.2 seconds in, every sharp source is at 0; for example, sharpSound goes 0.4, 0.35,
    /// 0.3, 0.2, 0.1, 0.
    /// </summary>
    public virtual IEnumerator SharpenLower()
    {
        sharpSound.audio.volume = 0.4f;
        sharpReloadSoundGun1.audio.volume = 0.5f;
        sharpReloadSoundGun2.audio.volume = 0.5f;
        sharpReloadSoundGun3.audio.volume = 0.5f;
        sharpSoundGun1.audio.volume = 0.4f;
        sharpSoundGun2.audio.volume = 0.6f;
        sharpSoundGun3.audio.volume = 0.6f;
        sharpSoundGun4.audio.volume = 0.6f;
        sharpSoundGun5.audio.volume = 0.6f;
        yield return new WaitForSeconds(0.24f);
        sharpSound.audio.volume = 0.35f;
        sharpReloadSoundGun1.audio.volume = 0.4f;
        sharpReloadSoundGun2.audio.volume = 0.4f;
        sharpReloadSoundGun3.audio.volume = 0.4f;
        sharpSoundGun1.audio.volume = 0.35f;
        sharpSoundGun2.audio.volume = 0.5f;
        sharpSoundGun3.audio.volume = 0.55f;
        sharpSoundGun4.audio.volume = 0.45f;
        sharpSoundGun5.audio.volume = 0.5f;
        yield return new WaitForSeconds(0.24f);
        sharpSound.audio.volume = 0.3f;
        sharpReloadSoundGun1.audio.volume = 0.3f;
        sharpReloadSoundGun2.audio.volume = 0.3f;
        sharpReloadSoundGun3.audio.volume = 0.3f;
        sharpSoundGun1.audio.volume = 0.3f;
        sharpSoundGun2.audio.volume = 0.4f;
        sharpSoundGun3.audio.volume = 0.4f;
        sharpSoundGun4.audio.volume = 0.35f;
        sharpSoundGun5.audio.volume = 0.4f;
        yield return new WaitForSeconds(0.24f);
        sharpSound.audio.volume = 0.2f;
        sharpReloadSoundGun1.audio.volume = 0.2f;
        sharpReloadSoundGun2.audio.volume = 0.2f;
        sharpReloadSoundGun3.audio.volume = 0.2f;
        sharpSoundGun1.audio.volume = 0.2f;
        sharpSoundGun2.audio.volume = 0.25f;
        sharpSoundGun3.audio.volume = 0.3f;
        sharpSoundGun4.audio.volume = 0.25f;
        sharpSoundGun5.audio.volume = 0.3f;
        yield return new WaitForSeconds(0.24f);
        sharpSound.audio.volume = 0.1f;
        sharpReloadSoundGun1.audio.volume = 0.1f;
        sharpReloadSoundGun2.audio.volume = 0.1f;
        sharpReloadSoundGun3.audio.volume = 0.1f;
        sharpSoundGun1.audio.volume = 0.1f;
        sharpSoundGun2.audio.volume = 0.1f;
        sharpSoundGun3.audio.volume = 0.15f;
        sharpSoundGun4.audio.volume = 0.1f;
        sharpSoundGun5.audio.volume = 0.15f;
        yield return new WaitForSeconds(0.24f);
        sharpSound.audio.volume = 0;
        sharpReloadSoundGun1.audio.volume = 0;
        sharpReloadSoundGun2.audio.volume = 0;
        sharpReloadSoundGun3.audio.volume = 0;
        sharpSoundGun1.audio.volume = 0;
        sharpSoundGun2.audio.volume = 0;
        sharpSoundGun3.audio.volume = 0;
        sharpSoundGun4.audio.volume = 0;
        sharpSoundGun5.audio.volume = 0;
    }

    /// <summary>
    /// Runs on visor removal: it narrows the GUICamera far clip plane to 0.5 immediately and plays
    /// the seal sound 0.5 seconds later. After another 1.8 seconds it reopens the toggle and sets
    /// canReload true on all six weapons. GUICamera must exist when the coroutine starts.
    /// </summary>
    public virtual IEnumerator SealOpen()
    {
        GameObject.Find("GUICamera").camera.farClipPlane = 0.5f;
        yield return new WaitForSeconds(0.5f);
        sealOpen.audio.Play();
        yield return new WaitForSeconds(1.8f);
        // canUseMask and the reload flags are restored in the same frame, so no Q press can be
        // handled between them.
        canUseMask = true;

        WeaponScriptNEW weaponScript = (WeaponScriptNEW)visorObject1.GetComponent("WeaponScriptNEW");
        SniperScript sniperScript = (SniperScript)visorObject2.GetComponent("SniperScript");
        ShotGunScriptNEW shotGunScript = (ShotGunScriptNEW)visorObject3.GetComponent("ShotGunScriptNEW");
        WeaponScriptNEW alienGunScript = (WeaponScriptNEW)visorObject4.GetComponent("WeaponScriptNEW");
        WaveRifleScript waveRifleScript = (WaveRifleScript)visorObject5.GetComponent("WaveRifleScript");
        WeaponScriptNEW alienGun2Script = (WeaponScriptNEW)visorObject6.GetComponent("WeaponScriptNEW");

        weaponScript.canReload = true;
        sniperScript.canReload = true;
        shotGunScript.canReload = true;
        alienGunScript.canReload = true;
        waveRifleScript.canReload = true;
        alienGun2Script.canReload = true;
    }

    /// <summary>
    /// Runs on equip: it waits 1.3 seconds and plays the seal sound. About 0.8 seconds later, 2.1
    /// seconds after the press, it restores the far clip plane to 14, reopens the toggle and
    /// re-enables reloading on all six weapons.
    /// </summary>
    public virtual IEnumerator SealClose()
    {
        yield return new WaitForSeconds(1.3f);
        sealClose.audio.Play();
        yield return new WaitForSeconds(0.8f);
        // The plane is widened only at the end, while SealOpen narrows it at the start. So it
        // stays at 0.5 from the start of a removal until an equip sequence has finished.
        GameObject.Find("GUICamera").camera.farClipPlane = 14;
        canUseMask = true;

        WeaponScriptNEW weaponScript = (WeaponScriptNEW)visorObject1.GetComponent("WeaponScriptNEW");
        SniperScript sniperScript = (SniperScript)visorObject2.GetComponent("SniperScript");
        ShotGunScriptNEW shotGunScript = (ShotGunScriptNEW)visorObject3.GetComponent("ShotGunScriptNEW");
        WeaponScriptNEW alienGunScript = (WeaponScriptNEW)visorObject4.GetComponent("WeaponScriptNEW");
        WaveRifleScript waveRifleScript = (WaveRifleScript)visorObject5.GetComponent("WaveRifleScript");
        WeaponScriptNEW alienGun2Script = (WeaponScriptNEW)visorObject6.GetComponent("WeaponScriptNEW");

        weaponScript.canReload = true;
        sniperScript.canReload = true;
        shotGunScript.canReload = true;
        alienGunScript.canReload = true;
        waveRifleScript.canReload = true;
        alienGun2Script.canReload = true;
    }

    public virtual void Main()
    {
    }
}
