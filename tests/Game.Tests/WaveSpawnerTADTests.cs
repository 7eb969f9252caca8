/*
 * Runs the TAD wave spawner: the landing, the controls screen that freezes time and look until
 * UNDERSTOOD is clicked, waves 1, 2 and 16, and the end that loads the credits. A separate test
 * times the hologram cycler. Landing builds the scene and the spawner with six ghoul prefabs, one
 * crawler and one orb at x 1, then runs 5.4 seconds so the controls screen is up. Understood
 * closes the screen and runs 0.8 seconds, and every spawner test calls it unless it checks the
 * screen itself.
 */
using UnityEngine;
using Xunit;

public class WaveSpawnerTADTests : Mission
{
	static readonly string[] Names = "AlienBossMetalGlow|Arrows|BeepSound|BonusText|BossRelated_Logics|BulletsText|CountDownText|CyberBossOne|Drop pod.feets|DropCrackEffect|EnemiesLeft|ExternalLogicController|Fade|InfoText|LandEffect|LandEffectInner|MagazineText|MissionComplete|Music|PodDust1|PodDust2|PodDust3|Supplies1|Supplies2|SupplyCrate1|SupplyCrate1Effect|SupplyCrate1Marker|SupplyCrate2|SupplyCrate2Effect|SupplyCrate2Marker|TOP Back Left 1|TOP Back Left 2|TOP Back Right 1|TOP Back Right 2|TOP Front Left 1|TOP Front Left 2|TOP Front Right 1|TOP Front Right 2|TextClick|Upgrade Beam Particles 1|Upgrade Beam Particles 2|Upgrade Station|Upgrade Station Decoy|UpgradeAvailable|UpgradeScreenText|UpgradeStationMarker|UpgradeUn-Available|WaveBeginning|WaveComplete|WaveMedal|WaveText".Split('|');

	MouseLook[] looks;
	WaveSpawnerTAD spawner;

	/// <summary>The TAD mission up to its controls screen, which UNDERSTOOD closes.</summary>
	void Landing()
	{
		Scene(Names);
		looks = Rig();
		// Enemies are also registered under the names "Enemy" and "EnemyCrawler", apart from the
		// spawner's arrays.
		Host.Register("Enemy", Enemy("Ghoul", "Enemy"));
		Host.Register("EnemyCrawler", Enemy("Crawler", "Enemy"));
		spawner = Make("Spawner").AddComponent<WaveSpawnerTAD>();
		spawner.spawnPoints = Points("Ghoul Point", -5, 5);
		spawner.enemyPrefabs = new GameObject[6];
		for (int i = 0; i < 6; i++) spawner.enemyPrefabs[i] = Enemy("Ghoul", "Enemy");
		spawner.crawlerPoints = Points("Crawler Point", 0);
		spawner.crawlerPrefabs = new[] { Enemy("Crawler", "Enemy") };
		spawner.orbPoints = Points("Orb Point", 1);
		spawner.orbPrefabs = new[] { Enemy("Orb", "Enemyorb") };
		GameObject.Find("DropCrackEffect").renderer.enabled = false;
		Host.Run(5.4f);
	}

	void Understood()
	{
		Host.Click("UNDERSTOOD");
		Host.Run(0.8f);
	}

	static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

	[Fact]
	public void TheDropLandsAndTheControlsScreenHoldsTheMissionUntilUnderstood()
	{
		Landing();
		Assert.True(GameObject.Find("DropCrackEffect").renderer.enabled);
		Assert.True(spawner.inStartScreen);
		Assert.True(Shows("CONTROLS LAYOUT"));
		Assert.Equal(0, Time.timeScale);
		Assert.All(looks, l => Assert.False(l.enabled));
		// While timeScale is 0, three more seconds do not start wave 1.
		Host.Run(3);
		Assert.False(spawner.wave1);

		Understood();
		Assert.Equal(1, Time.timeScale);
		Assert.All(looks, l => Assert.True(l.enabled));
		Assert.True(spawner.wave1);
		// Closing the screen starts wave 1 with 6 enemies.
		Assert.Equal(6, spawner.enemiesAlive);
	}

	[Fact]
	public void AClearedWaveOneStartsWaveTwoWhoseCountdownEnterSkips()
	{
		Landing();
		Understood();
		Host.Run(7.5f);
		spawner.enemiesAlive = 0;
		Host.Frame();
		Assert.False(spawner.wave1);
		Assert.Equal(2, PlayerPrefs.GetInt("WaveNumber"));
		Assert.Equal(1, PlayerPrefs.GetInt("WaveCompleted"));
		Assert.True(GameObject.Find("UpgradeAvailable").light.enabled);
		Host.Run(2);
		// Wave 2 waits for its countdown; enter skips it, and the wave starts within 1.1 seconds.
		Assert.False(spawner.wave2);
		Host.Press("enter");
		Host.Run(1.1f);
		Assert.True(spawner.wave2);
		Assert.Equal("2", Text("WaveText"));
		Assert.Equal(8, spawner.enemiesAlive);
		Host.Run(7.1f);
		// Wave 2's 8 enemies come out gradually, 1 ghoul by 7.1 seconds and 7 by 20 seconds later.
		Assert.Equal(1, Count("Ghoul(Clone)"));
		Host.Run(20);
		Assert.Equal(7, Count("Ghoul(Clone)"));
	}

	[Fact]
	public void WaveSixteenSpawnsItsOneOrbFromTheOrbArrays()
	{
		Landing();
		Understood();
		Cleared(spawner, 15);
		Host.Press("enter");
		Host.Run(1.1f);
		Assert.True(spawner.wave16);
		// Wave 16 holds 41 enemies, with exactly one orb placed at the orb point's x of 1.
		Assert.Equal(41, spawner.enemiesAlive);
		Host.Run(20);
		Assert.Equal(1, Count("Orb(Clone)"));
		Assert.Equal(1f, GameObject.Find("Orb(Clone)").transform.position.x);
	}

	[Fact]
	public void TheMissionEndLeavesTheRecruitSetAndLoadsTheCredits()
	{
		// Medium is set to 1 before the landing; with it, clearing wave 20 marks the recruit set
		// completed.
		PlayerPrefs.SetInt("Medium", 1);
		Landing();
		Understood();
		Cleared(spawner, 20);
		Assert.Equal(1, PlayerPrefs.GetInt("RecruitSetCompleted"));
		Host.Run(30);
		Assert.Equal("Credits", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission1Completed"));
	}

	[Fact]
	public void TheHologramsShowOneAtATimeForFourSecondsEach()
	{
		var cycler = Make("Holograms").AddComponent<HologramCycler>();
		var guns = new GameObject[5];
		for (int i = 0; i < 5; i++) guns[i] = Make("Hologun" + (i + 1), typeof(Renderer));
		cycler.hologun1 = guns[0]; cycler.hologun2 = guns[1]; cycler.hologun3 = guns[2]; cycler.hologun4 = guns[3]; cycler.hologun5 = guns[4];
		// Runs 0.01 seconds, then 4 seconds for each of the next four steps and 4.01 for the last.
		// After each step only gun shown % 5 is visible, so the sixth check expects the first gun
		// again.
		for (int shown = 0; shown < 6; shown++)
		{
			Host.Run(shown == 0 ? 0.01f : shown < 5 ? 4 : 4.01f);
			for (int i = 0; i < 5; i++) Assert.Equal(i == shown % 5, guns[i].renderer.enabled);
		}
	}
}
