/*
 * Checks the visor swap on the q key: the visor, arm and held-weapon animations, the GUI camera
 * clip plane, the seal sounds and the hold on every weapon's reload while the mask is off. Mask
 * builds the player rig and the visor, points every GameObject field of VisorEquip at a prop of
 * the same name, and gives six of them weapon scripts. Its argument sets the manager's selected
 * slot before the first frame, which decides whether q does anything. Reloads reads canReload from
 * the six weapons in visorObject order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class VisorTests : Mission
{
	VisorEquip visor;

	/// <summary>The visor with its sounds and the six weapons whose reloads it holds.</summary>
	void Mask(int weapon)
	{
		Rig();
		Scene("VisorObject", "VisorArm", "GUICamera", "group", "joint21", "pasted__pasted__joint21", "ArmWaveRifle", "AlienGun1Arm");
		Find<WeaponManager1>("WeaponManager").weaponToSelect = weapon;
		// The reflection loop below fills every public GameObject field, so visorObject1 to
		// visorObject6 exist before their scripts are added.
		visor = Make("Visor", typeof(VisorEquip)).GetComponent<VisorEquip>();
		foreach (var field in typeof(VisorEquip).GetFields().Where(f => f.FieldType == typeof(GameObject)))
			field.SetValue(visor, Prop(field.Name));
		visor.visorObject1.AddComponent<WeaponScriptNEW>();
		// The sniper script is added disabled, so its canReload is only changed by the visor.
		visor.visorObject2.AddComponent<SniperScript>().enabled = false;
		visor.visorObject3.AddComponent<ShotGunScriptNEW>();
		visor.visorObject4.AddComponent<WeaponScriptNEW>();
		visor.visorObject5.AddComponent<WaveRifleScript>();
		visor.visorObject6.AddComponent<WeaponScriptNEW>();
		visor.weaponManagerObject = GameObject.Find("WeaponManager");
		visor.healthObject = GameObject.Find("Player");
		Host.Frame();
	}

	[Fact]
	public void QTakesTheMaskOffAndPutsItBackWithTheSealAndSounds()
	{
		Mask(1);
		Host.Press("q");
		Host.Frame();
		Assert.True(Find<Animation>("VisorObject").IsPlaying("VisorOff"));
		Assert.True(Find<Animation>("VisorArm").IsPlaying("VisorGrab"));
		// With slot 1 held, the rifle arm plays its own mask-removal clip.
		Assert.True(Find<Animation>("group").IsPlaying("RifleArmMaskRemove2"));
		Assert.False(visor.canUseMask);
		Assert.False(visor.visorObject1.GetComponent<WeaponScriptNEW>().canReload);
		Assert.Equal(0.5f, Find<Camera>("GUICamera").farClipPlane);
		// A second q while the mask is still coming off must not start putting it back on.
		Host.Press("q");
		Host.Frame();
		Assert.False(Find<Animation>("VisorObject").IsPlaying("VisorOn"));

		Host.Run(2.3f);
		Assert.True(visor.canUseMask);
		Assert.True(visor.sealOpen.audio.isPlaying);
		Assert.True(visor.visorObject2.GetComponent<SniperScript>().canReload);
		// Once the seal opens, the muffled sound is silent and the sharp one plays at 0.4.
		Assert.Equal(0, visor.muffledSound.audio.volume);
		Assert.Equal(0.4f, visor.sharpSound.audio.volume);

		Host.Press("q");
		Host.Frame();
		Assert.True(Find<Animation>("VisorObject").IsPlaying("VisorOn"));
		Host.Run(2.1f);
		// After the mask is back on, the GUI camera's far clip returns from 0.5 to 14.
		Assert.Equal(14, Find<Camera>("GUICamera").farClipPlane);
		Assert.True(visor.sealClose.audio.isPlaying && visor.canUseMask);
		Assert.Equal(0, visor.sharpSound.audio.volume);
	}

	static bool[] Reloads(VisorEquip v)
	{
		return new[] { v.visorObject1.GetComponent<WeaponScriptNEW>().canReload, v.visorObject2.GetComponent<SniperScript>().canReload, v.visorObject3.GetComponent<ShotGunScriptNEW>().canReload,
			v.visorObject4.GetComponent<WeaponScriptNEW>().canReload, v.visorObject5.GetComponent<WaveRifleScript>().canReload, v.visorObject6.GetComponent<WeaponScriptNEW>().canReload };
	}

	[Fact]
	public void AfterTheSealEveryWeaponReloadsAndNoMuffledSoundIsLeft()
	{
		Mask(2);
		Host.Press("q");
		Host.Frame();
		// While the mask comes off, all six weapons refuse to reload, not only the one held.
		Assert.All(Reloads(visor), r => Assert.False(r));
		Host.Run(2.5f);
		Assert.All(Reloads(visor), r => Assert.True(r));
		Assert.Equal(0, visor.muffledSoundGun1.audio.volume);
		Assert.Equal(0, visor.muffledSoundGun2.audio.volume);
		Host.Press("q");
		// Putting the mask back on leaves every reload allowed.
		Host.Run(2.5f);
		Assert.All(Reloads(visor), r => Assert.True(r));
	}

	[Fact]
	public void WithTheGatlingHeldQChangesNothing()
	{
		// Slot 3 is the gatling here; q must neither start an animation nor block any reload.
		Mask(3);
		Host.Press("q");
		Host.Run(3);
		Assert.All(Reloads(visor), r => Assert.True(r));
		Assert.True(visor.canUseMask);
		Assert.False(Find<Animation>("VisorObject").isPlaying);
	}
}
