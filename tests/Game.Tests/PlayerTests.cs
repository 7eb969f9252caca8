/*
 * Exercises the player's own scripts on the mission rig: the medkit, death, footsteps, the control
 * panel and the delayed return of controls. Each test changes health, colliders, input axes or
 * enabled flags by hand and runs frames. It then checks hit points, saved dialogue flags, clips,
 * camera masks and which components are enabled.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Mission
{
	[Fact]
	public void TheMedkitHealsThePlayerNoFurtherThanFullAndGoes()
	{
		Rig();
		var player = GameObject.FindWithTag("Player");
		var health = player.GetComponent<PlayerDamageNew>();
		health.hitPoints = 30;
		var kit = Make("Medkit", typeof(Collider), typeof(Medic));
		kit.collider.isTrigger = true;
		var crate = Make("Crate", typeof(Collider));
		Host.Frame();
		// A trigger contact with something other than the player leaves the kit in place.
		Host.Touch(kit.collider, crate.collider);
		Host.Frame();
		Assert.True(kit);

		Host.Touch(kit.collider, player.collider);
		Host.Frame();
		// From 30 the kit adds 50, giving 80, and the kit is destroyed. A second kit used at 80
		// stops at 100.
		Assert.Equal(80, health.hitPoints);
		Assert.False(kit);

		var second = Make("Medkit", typeof(Collider), typeof(Medic));
		second.collider.isTrigger = true;
		Host.Touch(second.collider, player.collider);
		Assert.Equal(100, health.hitPoints);
	}

	[Fact]
	public void ThePlayersDeathFailsTheMissionOnceAndLoadsTheHub()
	{
		Rig();
		var health = GameObject.FindWithTag("Player").GetComponent<PlayerDamageNew>();
		var visor = Make("Visor", typeof(VisorEquip)).GetComponent<VisorEquip>();
		visor.healthObject = health.gameObject;
		PlayerPrefs.SetInt("MissionCompleteDialogue", 1);
		Host.Frame();
		Assert.Equal("", Application.loadedLevelName);
		health.hitPoints = 0;
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("MissionFailedDialogue"));
		Assert.Equal(0, PlayerPrefs.GetInt("MissionCompleteDialogue"));
		Assert.Equal("Survival Menu Walk New", Application.loadedLevelName);

		// Running Die again with the flag cleared must not set it, so the failure is recorded
		// once.
		PlayerPrefs.SetInt("MissionFailedDialogue", 0);
		health.StartCoroutine(health.Die());
		Assert.Equal(0, PlayerPrefs.GetInt("MissionFailedDialogue"));
	}

	[Fact]
	public void FootstepsPlayTheClipOfTheSurfaceAndTheSpeed()
	{
		var wood = new[] { new AudioClip { name = "wood" } };
		var metal = new[] { new AudioClip { name = "metal" } };
		var body = Make("Body", typeof(Rigidbody), typeof(Collider), typeof(RigidController), typeof(FootStepsRigidbody));
		var steps = body.GetComponent<FootStepsRigidbody>();
		steps.wood = wood;
		steps.metal = metal;
		// Forward input is held throughout, but no clip plays until the body touches a tagged
		// floor.
		Host.Axis("Vertical", 1);
		var floor = Tagged("Floor", "Wood", typeof(Collider));
		Host.Frame();
		Assert.Null(body.audio.clip);

		Host.Touch(body.collider, floor.collider);
		Host.Frame();
		Assert.True(body.GetComponent<RigidController>().grounded);
		Assert.Same(wood[0], body.audio.clip);
		// On Wood while walking, the step volume is 0.03.
		Assert.Equal(0.03f, body.audio.volume);

		Host.Part(body.collider, floor.collider);
		Assert.False(body.GetComponent<RigidController>().grounded);
		var deck = Tagged("Deck", "Metal", typeof(Collider));
		// Run is held and the body lands on a Metal deck, which switches the clip to metal.
		Host.Hold("Run", true);
		Host.Run(0.5f);
		Host.Touch(body.collider, deck.collider);
		Host.Frame();
		Assert.Same(metal[0], body.audio.clip);
	}

	[Fact]
	public void UseOnTheControlPanelFreezesThePlayerAndUseAgainFreesHim()
	{
		var looks = Rig();
		var panel = Make("Panel", typeof(Renderer));
		var text = Make("Panel Text", typeof(Renderer));
		var console = Make("Console", typeof(ControlPanel)).GetComponent<ControlPanel>();
		console.panel = panel;
		console.text1 = text;
		// A mask of -1 sets every layer bit, so the look ray can hit the screen collider.
		console.layerMask = new LayerMask { value = -1 };
		var screen = Make("Screen", typeof(Collider));
		screen.transform.position = new Vector3(0, 0, 5);
		Host.Frame();
		Assert.False(Shows("Press key E to Use"));

		// At 5 units the prompt stays hidden; at 1.5 it shows.
		screen.transform.position = new Vector3(0, 0, 1.5f);
		Host.Frame();
		Assert.True(Shows("Press key E to Use"));
		Host.Press("Use");
		Host.Frame();
		Assert.True(panel.renderer.enabled && console.panelOpened);
		Assert.All(looks, l => Assert.False(l.enabled));
		Assert.False(Find<WeaponManager1>("WeaponManager").enabled);
		Assert.True(GameObject.Find("Player").rigidbody.isKinematic);
		// While the panel is open the weapon camera's mask is 448, and closing the panel sets it
		// to 896.
		Assert.Equal(448, Find<Camera>("Weapon Camera").cullingMask);

		Host.Press("Use");
		Host.Frame();
		Assert.False(panel.renderer.enabled);
		Assert.All(looks, l => Assert.True(l.enabled));
		Assert.True(Find<WeaponManager1>("WeaponManager").enabled && Find<RigidController>("Player").enabled);
		Assert.Equal(896, Find<Camera>("Weapon Camera").cullingMask);
	}

	[Fact]
	public void ControlsComeBackAfterTheirDelay()
	{
		var looks = Rig();
		foreach (var l in looks) l.enabled = false;
		Find<WeaponManager1>("WeaponManager").enabled = false;
		// The pause script is disabled and the fade texture hidden, so the fade-in part can see
		// both turned back on.
		var spawner = Make("Spawner", typeof(WaveSpawner)).GetComponent<WaveSpawner>();
		spawner.enabled = false;
		var pause = GameObject.Find("Main Camera").AddComponent<PauseGameNew>();
		pause.cameraObject = spawner.gameObject;
		pause.enabled = false;
		var fade = Make("FadeOut", typeof(GUITexture));
		fade.guiTexture.enabled = false;
		Make("Controls", typeof(EnableControlsDelayed));
		Host.Frame();
		Assert.False(looks[0].enabled);
		// One second later the looks, the weapon manager and the cursor lock are all back.
		Host.Run(1);
		Assert.All(looks, l => Assert.True(l.enabled));
		Assert.True(Find<WeaponManager1>("WeaponManager").enabled && Screen.lockCursor);

		foreach (var l in looks) l.enabled = false;
		Make("Fade Controls", typeof(FadeInControls));
		Host.Frame();
		Assert.True(fade.guiTexture.enabled);
		Assert.False(pause.enabled);
		Host.Run(1);
		Assert.True(pause.enabled);
		Assert.All(looks, l => Assert.True(l.enabled));
	}
}
