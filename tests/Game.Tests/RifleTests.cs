/*
 * Fires the sniper rifle and the leg kick at enemies on the mission rig and checks damage, ammo
 * texts, reloads, kill counters, medals and the spawner's enemy count. Armoury builds the rig, the
 * HUD props looked up by name, a disabled spawner counting one enemy, and a rifle with its fields
 * filled, placed in weapon slot 1. Enemy places a tagged enemy straight ahead with a dead-body
 * prefab carrying the given body script. Draw and Fire wrap the weapon-switch message and trigger
 * press with enough run time for each to finish.
 */
using System;
using UnityEngine;
using Xunit;

public class RifleTests : Mission
{
	static readonly string[] Names = { "MoneyText", "CanisterLight", "BulletsText", "MagazineText", "FireModeText", "MainCameraRoot", "LegKick", "RifleObject", "RifleGunArms", "Light Container", "KillMedal", "OrbMedal" };

	SniperScript rifle;
	WaveSpawner spawner;

	/// <summary>The mission rig holding the rifle, a spawner counting one enemy, and the kick.</summary>
	void Armoury()
	{
		Rig();
		Scene(Names);
		var kick = Make("KickPower", typeof(KickScript));
		kick.transform.position = new Vector3(0, 0, 0);
		spawner = Make("Spawner", typeof(WaveSpawner)).GetComponent<WaveSpawner>();
		spawner.enabled = false;
		// One enemy is counted so that a kill's body can bring the count to 0.
		spawner.enemiesAlive = 1;
		var root = Make("Rifle Root");
		var g = Make("Rifle", typeof(AudioSource), typeof(SniperScript));
		g.transform.parent = root.transform;
		rifle = g.GetComponent<SniperScript>();
		rifle.layerMask = new LayerMask { value = -1 };
		rifle.muzzleFlash = Make("muzzle_flash", typeof(Renderer)).renderer;
		rifle.muzzleLight = Make("Muzzle Light", typeof(Light)).light;
		rifle.weaponAnim = Prop("Rifle Animation");
		rifle.gunSmoke = Host.Prefab(new GameObject("Smoke")).transform;
		rifle.smokeSpawnPosition = Make("Smoke Point");
		rifle.Blood = Host.Prefab(new GameObject("Blood"));
		rifle.kickGO = Make("Kick Root").transform;
		rifle.mySkin = new GUISkin { customStyles = new GUIStyle[1] };
		rifle.soundFire = rifle.soundEmpty = rifle.soundReload = rifle.soundDraw = new AudioClip { length = 0.5f };
		rifle.visorObject = Make("Visor", typeof(VisorEquip));
		rifle.visorObject.GetComponent<VisorEquip>().healthObject = GameObject.Find("Player");
		var manager = Find<WeaponManager1>("WeaponManager");
		// This slot index is what WeaponToSelectOne and weaponToSelect 1 refer to in the tests.
		manager.weapons[1] = g;
	}

	static EnemyDamage Enemy(Type kind, float z, Type body)
	{
		var enemy = Tagged("Ghoul", "Enemy", typeof(Collider), kind);
		enemy.transform.position = new Vector3(0, 0, z);
		var damage = (EnemyDamage)enemy.GetComponent(kind);
		damage.deadBody = Host.Prefab(new GameObject("Body"));
		damage.deadBody.AddComponent(body);
		return damage;
	}

	void Draw()
	{
		GameObject.Find("WeaponManager").SendMessage("WeaponToSelectOne", 1);
		Host.Run(1.1f);
	}

	static void Fire()
	{
		Host.Press("Fire");
		Host.Run(0.2f);
	}

	[Fact]
	public void TheDrawnRifleHurtsAndKillsAnEnemyWhoseBodyLowersTheSpawnersCount()
	{
		Armoury();
		var enemy = Enemy(typeof(ZombieDamageOne), 10, typeof(EnemyDown));
		Host.Frame();
		// Before the rifle is drawn a shot does nothing, leaving 100 hit points.
		Fire();
		Assert.Equal(100, enemy.hitPoints);

		Draw();
		Assert.True(rifle.selected);
		Assert.Equal(1, Find<WeaponManager1>("WeaponManager").weaponToSelect);
		Fire();
		// One shot takes 50, so 100 becomes 50. One cash is paid and the bullet text drops to 49.
		Assert.Equal(50, enemy.hitPoints);
		Assert.Equal(1, PlayerPrefs.GetInt("TotalCash"));
		Assert.Equal("49", Text(GameObject.Find("BulletsText")));
		Assert.True(GameObject.Find("Blood(Clone)"));

		// The second shot reaches 0 and destroys the enemy, and its body brings the count from 1
		// to 0.
		Fire();
		Assert.False(enemy);
		Assert.Equal(1, PlayerPrefs.GetInt("TotalKills"));
		Assert.Equal(0, spawner.enemiesAlive);
		Assert.True(GameObject.Find("KillMedal").animation.isPlaying);
	}

	[Fact]
	public void DeselectingTheRifleStopsItsFire()
	{
		Armoury();
		var enemy = Enemy(typeof(ZombieDamageOne), 10, typeof(EnemyDown));
		Draw();
		GameObject.Find("WeaponManager").SendMessage("WeaponToSelectZero", 1);
		Host.Frame();
		Fire();
		Assert.False(rifle.selected);
		Assert.Equal(100, enemy.hitPoints);
	}

	[Fact]
	public void TheRifleInTheSelectedSlotIsDrawnAtTheStartAndReloadsFromAMagazine()
	{
		Armoury();
		// Slot 1 is chosen before the first frame, so the rifle is drawn without any message.
		Find<WeaponManager1>("WeaponManager").weaponToSelect = 1;
		// 1000 hit points keep the enemy alive through the shot.
		Enemy(typeof(ZombieDamageOne), 10, typeof(EnemyDown)).hitPoints = 1000;
		Host.Run(1.2f);
		Assert.True(rifle.selected);
		Fire();
		Host.Press("Reload");
		Host.Frame();
		// While reloading the visor cannot be used. Once the reload ends the ammo is 50 with 4
		// magazines, and the visor is free again.
		Assert.False(rifle.visorObject.GetComponent<VisorEquip>().canUseMask);
		Host.Press("v");
		Host.Run(1.2f);
		Host.Press("Reload");
		Host.Run(2.3f);
		Assert.Equal("50", Text(GameObject.Find("BulletsText")));
		Assert.Equal("4", Text(GameObject.Find("MagazineText")));
		Assert.True(rifle.visorObject.GetComponent<VisorEquip>().canUseMask);
		// 3.5 more seconds leave 4 magazines, so the reload ran only once.
		Host.Run(3.5f);
		Assert.Equal("4", Text(GameObject.Find("MagazineText")));
	}

	[Fact]
	public void TheLegKickHitsWhatIsJustInFront()
	{
		Armoury();
		var near = Enemy(typeof(ZombieDamageOne), 1.5f, typeof(EnemyDown));
		Draw();
		Host.Press("v");
		Host.Frame();
		// A kick at 1.5 units takes 25, leaving 75. After 1.2 seconds a kick at 4 units misses.
		Assert.Equal(75, near.hitPoints);
		Assert.True(GameObject.Find("LegKick").animation.isPlaying);

		near.transform.position = new Vector3(0, 0, 4);
		Host.Run(1.2f);
		Host.Press("v");
		Host.Frame();
		Assert.Equal(75, near.hitPoints);
	}

	[Theory]
	[InlineData(typeof(ZombieDamageBoss), typeof(EnemyDownBoss), "BossKill", "KillMedal")]
	[InlineData(typeof(BeastAI), typeof(EnemyDown), "BeastKill", "KillMedal")]
	[InlineData(typeof(OrbDamage), typeof(EnemyDownOrb), "OrbKill", "OrbMedal")]
	public void EachKindCountsItsKillsAndItsBodyLowersTheCount(Type kind, Type body, string key, string medal)
	{
		Armoury();
		var enemy = Enemy(kind, 10, body);
		Host.Frame();
		// Orbs die by KillOrb, every other kind by Kill.
		enemy.gameObject.SendMessage(kind == typeof(OrbDamage) ? "KillOrb" : "Kill", 1);
		Host.Frame();
		Assert.False(enemy);
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.Equal(1, PlayerPrefs.GetInt("TotalKills"));
		Assert.Equal(0, spawner.enemiesAlive);
		Assert.True(GameObject.Find(medal).animation.isPlaying);
		// Further damage to the dead enemy leaves TotalKills at 1.
		enemy.ApplyDamage(500);
		Assert.Equal(1, PlayerPrefs.GetInt("TotalKills"));
	}

	[Fact]
	public void TheBossBodyRestoresTimeAndLookThenGoes()
	{
		var looks = Rig();
		Scene("KillMedal");
		var spawner = Make("Spawner", typeof(WaveSpawner)).GetComponent<WaveSpawner>();
		spawner.enabled = false;
		spawner.enemiesAlive = 1;
		// Time runs at half speed before the boss body appears. By 1.5 seconds it is back to 1 and
		// the looks have the sensitivities shown.
		Time.timeScale = 0.5f;
		var body = Make("Boss Body", typeof(EnemyDownBoss));
		Host.Frame();
		Assert.Equal(0, spawner.enemiesAlive);
		Host.Run(1.5f);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { 2.5f, 2.5f, 3f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Host.Run(10);
		Assert.False(body);
	}

	[Fact]
	public void TrainingBodiesLeaveTheCountAloneAndGoAfterTwentySeconds()
	{
		Scene("KillMedal");
		var spawner = Make("Spawner", typeof(WaveSpawner)).GetComponent<WaveSpawner>();
		spawner.enabled = false;
		// Three are counted and one is taken off: only the body without trainingMode lowers the
		// count, from 3 to 2.
		spawner.enemiesAlive = 3;
		var training = Make("Training Body", typeof(EnemyDownTraining));
		training.GetComponent<EnemyDownTraining>().trainingMode = true;
		var mission = Make("Mission Body", typeof(EnemyDownTraining));
		Host.Frame();
		Assert.Equal(2, spawner.enemiesAlive);
		Host.Run(20);
		Assert.False(training);
		Assert.False(mission);
	}

	[Theory]
	[InlineData(typeof(EnemyHealthBar), typeof(ZombieDamageOne))]
	[InlineData(typeof(EnemyHealthBarBoss), typeof(ZombieDamageBoss))]
	[InlineData(typeof(EnemyHealthBarCrawler), typeof(BeastAI))]
	[InlineData(typeof(EnemyHealthBarMega), typeof(ZombieDamageOneMega))]
	[InlineData(typeof(EnemyHealthBarOrb), typeof(OrbDamage))]
	public void AHealthBarFollowsItsEnemysHitPointsAndGoesWithIt(Type bar, Type kind)
	{
		Tagged("Main Camera", "MainCamera", typeof(Camera));
		var enemy = Tagged("Enemy", "Enemy", kind);
		enemy.transform.position = new Vector3(0, 0, 10);
		var g = Make("Bar", typeof(GUITexture), bar);
		g.transform.parent = enemy.transform;
		g.guiTexture.pixelInset = new Rect(0, 0, 100, 10);
		bar.GetField("target").SetValue(g.GetComponent(bar), enemy.transform);
		bar.GetField("parentTarget").SetValue(g.GetComponent(bar), enemy.transform);
		Host.Frame();
		// The bar unparents itself on the first frame. With the enemy straight ahead on the camera
		// axis, its x is 0.5, the screen centre.
		Assert.Null(g.transform.parent);
		Assert.Equal(100, g.guiTexture.pixelInset.width);
		Assert.Equal(0.5f, g.transform.position.x, 3);

		enemy.SendMessage("ApplyDamage", 45);
		Host.Frame();
		// The width follows hit points one to one: 100 − 45 = 55. Another 60 takes them below 0,
		// and the bar is destroyed.
		Assert.Equal(55, g.guiTexture.pixelInset.width);
		enemy.SendMessage("ApplyDamage", 60);
		Host.Frame();
		Assert.False(g);
	}

	[Fact]
	public void AReloadThatCannotRunLeavesTheVisorFree()
	{
		Armoury();
		Draw();
		// Reloading a full magazine does not lock the visor. Reloading with no magazines left does
		// not lock it either, and the ammo stays at 49.
		Host.Press("Reload");
		Host.Frame();
		Assert.True(rifle.visorObject.GetComponent<VisorEquip>().canUseMask);
		rifle.magazines = 0;
		Fire();
		Host.Press("Reload");
		Host.Run(4);
		Assert.True(rifle.visorObject.GetComponent<VisorEquip>().canUseMask);
		Assert.Equal("49", Text(GameObject.Find("BulletsText")));
	}
}
