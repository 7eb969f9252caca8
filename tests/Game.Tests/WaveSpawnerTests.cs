/*
 * Runs the main wave spawner: the drop landing, the briefing, the optional controls screen,
 * skipped countdowns, kills counted from EnemyDown bodies, and the wave 20 boss through the finale
 * to the credits. Landing sets the ShowControlsScreen preference before the scene is built, then
 * gives the spawner one prefab and spawn point of each kind and dialogue clips 4 seconds long.
 * Cleared is used to jump ahead and Skip to start the next wave without its countdown.
 */
using UnityEngine;
using Xunit;

public class WaveSpawnerTests : Mission
{
	static readonly string[] Names = "BeepSound|BonusText|BulletsText|CountDownText|CountDownText2|Cryberblow|Drop pod.feets|DropCrackEffect|EnemiesLeft|Fade|InfoText|LandEffect|LandEffectInner|MagazineText|MeleeText|MissionBriefFirstTime|MissionBriefNormal|MissionCompleteText|MissionText|Music|PodDust0|PodDust1|PodDust2|PodDust3|RandomDialogue1|RandomDialogue2|RandomDialogue3|RandomDialogue4|RandomDialogue5|RandomDialogue6|SkipCountdownText|SupplyCrate1|SupplyCrate1Effect|SupplyCrate1Marker|SupplyCrate2|SupplyCrate2Effect|SupplyCrate2Marker|TOP Back Left 1|TOP Back Left 2|TOP Back Right 1|TOP Back Right 2|TOP Front Left 1|TOP Front Left 2|TOP Front Right 1|TOP Front Right 2|TextClick|Upgrade Beam Particles 1|Upgrade Beam Particles 2|Upgrade Station|UpgradeAvailable|UpgradeScreenText|UpgradeStationMarker|UpgradeUn-Available|WaveBeginning|WaveComplete|WaveFinaleCombat|WaveMedal|WaveText|KillMedal|OrbMedal".Split('|');

	MouseLook[] looks;
	WaveSpawner spawner;

	WaveSpawner Landing(int showControls = 1)
	{
		// 1 skips the controls screen; passing 0 shows it once, after which the click stores 1.
		PlayerPrefs.SetInt("ShowControlsScreen", showControls);
		Scene(Names);
		looks = Rig();
		var g = Make("Spawner", typeof(AudioSource));
		spawner = g.AddComponent<WaveSpawner>();
		spawner.waveDialogue = spawner.recruitDialogue = new[] { new AudioClip { length = 4 } };
		spawner.spawnPoints = Points("Ghoul Point", -5, 5);
		spawner.enemyPrefabs = new[] { Enemy("Ghoul", "Enemy") };
		spawner.crawlerPoints = Points("Crawler Point", 0);
		spawner.crawlerPrefabs = new[] { Enemy("Crawler", "Enemy") };
		spawner.orbPoints = Points("Orb Point", 1);
		spawner.orbPrefabs = new[] { Enemy("Orb", "Enemyorb") };
		spawner.bossSpawnPoint = Points("Boss Point", 2);
		spawner.BossEnemyPrefabs = new[] { Enemy("Boss", "Enemy") };
		spawner.bossOneDropPod = Prop("Drop Pod");
		spawner.bossOneDropPodDoor = Prop("Drop Pod Door");
		spawner.WaveDialogue = new[] { Prop("Voice") };
		return spawner;
	}

	static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

	[Fact]
	public void TheDropLandsThenTheBriefingPlaysAndTheFirstCountdownRuns()
	{
		Landing();
		GameObject.Find("DropCrackEffect").renderer.enabled = false;
		GameObject.Find("LandEffect").particleEmitter.emit = false;
		GameObject.Find("UpgradeStationMarker").guiTexture.enabled = false;
		// The crack effect is still off at 3.7 seconds and on by 3.9.
		Host.Run(3.7f);
		Assert.False(GameObject.Find("DropCrackEffect").renderer.enabled);
		Host.Run(0.2f);
		Assert.True(GameObject.Find("DropCrackEffect").renderer.enabled);
		Assert.True(GameObject.Find("LandEffect").particleEmitter.emit);
		Assert.Equal("0", Text("BulletsText"));
		Assert.Equal(1, PlayerPrefs.GetInt("WaveNumber"));
		Host.Run(2.6f);
		Assert.True(GameObject.Find("UpgradeStationMarker").guiTexture.enabled);
		Assert.True(GameObject.Find("MissionBriefNormal").audio.isPlaying);
		Assert.False(spawner.inStartScreen);
		Assert.Equal("NEXT WAVE IN", Text("CountDownText2"));
		// The first countdown starts at 45 once the briefing plays at about 6.5 seconds.
		Assert.Equal("45", Text("CountDownText"));
	}

	[Fact]
	public void TheControlsScreenHoldsTimeUntilUnderstood()
	{
		Landing(showControls: 0);
		Host.Run(6.4f);
		Assert.True(Shows("UNDERSTOOD"));
		Assert.Equal(0, Time.timeScale);
		Assert.All(looks, l => Assert.False(l.enabled));
		Host.Run(3);
		// Time is frozen under the screen, so three seconds leave the countdown at 45.
		Assert.Equal("45", Text("CountDownText"));

		Host.Click("UNDERSTOOD");
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.All(looks, l => Assert.True(l.enabled));
		Assert.Equal(1, PlayerPrefs.GetInt("ShowControlsScreen"));
		Host.Run(2.1f);
		// After the click the countdown runs again, 45 to 43 in 2.1 seconds.
		Assert.Equal("43", Text("CountDownText"));
	}

	[Fact]
	public void BackspaceSkipsTheCountdownAndWaveOneSpawnsItsTwoGhouls()
	{
		Landing();
		Host.Run(6.5f);
		Assert.False(spawner.wave1);
		Skip();
		Assert.True(spawner.wave1 && spawner.roundRunning);
		Assert.Equal("1", Text("WaveText"));
		// Wave 1 holds 2 ghouls, each at one of the two points, x -5 or 5.
		Assert.Equal(2, spawner.enemiesAlive);
		Assert.False(GameObject.Find("SkipCountdownText").renderer.enabled);
		Host.Run(12);
		Assert.Equal(2, Count("Ghoul(Clone)"));
		foreach (var ghoul in GameObject.FindGameObjectsWithTag("Enemy"))
			Assert.Contains(ghoul.transform.position.x, new[] { -5f, 5f });
		Assert.Equal("2", Text("EnemiesLeft"));
	}

	[Fact]
	public void BodiesLowerTheCountAndAClearedWaveSavesOpensTheStationAndStartsTheNext()
	{
		Landing();
		Host.Run(6.5f);
		Skip();
		var body = Host.Prefab(new GameObject("Body"));
		body.AddComponent<EnemyDown>();
		// Each EnemyDown body lowers the alive count by one and plays the kill medal.
		Object.Instantiate(body);
		Host.Frame();
		Assert.Equal(1, spawner.enemiesAlive);
		Assert.True(GameObject.Find("KillMedal").animation.isPlaying);
		Assert.False(GameObject.Find("UpgradeStationMarker").guiTexture.enabled);

		Object.Instantiate(body);
		// The second body clears wave 1, which saves WaveNumber 2, opens the upgrade station and
		// turns on its marker and light.
		Host.Run(0.1f);
		Assert.False(spawner.wave1);
		Assert.Equal(2, PlayerPrefs.GetInt("WaveNumber"));
		Assert.Equal(1, PlayerPrefs.GetInt("WaveCompleted"));
		Assert.True(GameObject.Find("UpgradeStationMarker").guiTexture.enabled);
		Assert.True(GameObject.Find("UpgradeAvailable").light.enabled);
		Assert.True(GameObject.Find("Upgrade Station").animation.IsPlaying("UpgradeStation1Up"));
		Skip();
		Assert.True(spawner.wave2);
		// Wave 2 holds 5 enemies.
		Assert.Equal(5, spawner.enemiesAlive);
	}

	[Fact]
	public void ClearingWaveTenLeadsToWaveEleven()
	{
		Landing();
		Host.Run(6.5f);
		Cleared(spawner, 9);
		Skip();
		Assert.Equal("10", Text("WaveText"));
		Assert.True(spawner.wave10);
		spawner.enemiesAlive = 0;
		Host.Frame();
		Skip();
		Assert.Equal("11", Text("WaveText"));
		Assert.True(spawner.wave11);
		// Wave 11 holds 25 enemies.
		Assert.Equal(25, spawner.enemiesAlive);
	}

	[Fact]
	public void WaveFiveGoesOnAndTheBossWaveEndsWithTheFinaleAndTheCredits()
	{
		PlayerPrefs.SetInt("Medium", 1);
		Landing();
		Host.Run(6.5f);
		Cleared(spawner, 5);
		Host.Run(5);
		// Five seconds after wave 5 is cleared, the first wave dialogue is on the spawner's audio,
		// the countdown shows again and no level has loaded.
		Assert.Same(spawner.waveDialogue[0], spawner.audio.clip);
		Assert.Equal("NEXT WAVE IN", Text("CountDownText2"));
		Assert.Equal("", Application.loadedLevelName);
		Skip();
		Assert.True(spawner.wave6);

		Cleared(spawner, 19);
		Skip();
		Assert.Equal("20", Text("WaveText"));
		// Wave 20 is labelled FINAL WAVE and holds a single boss.
		Assert.Equal("FINAL WAVE", Text("BonusText"));
		Assert.Equal(1, spawner.enemiesAlive);
		Host.Run(5);
		Assert.Equal(1, Count("Boss(Clone)"));
		var body = Host.Prefab(new GameObject("Body"));
		body.AddComponent<EnemyDownBoss>();
		// An EnemyDownBoss body ends the boss wave and records the recruit difficulty as
		// completed.
		Object.Instantiate(body);
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("RecruitSetCompleted"));
		Assert.Equal("Difficulty Completed: Recruit", Text("WaveFinaleCombat"));
		// A 10-second clip is played just before waiting 19 seconds; after that the credits level
		// must be loaded.
		spawner.audio.clip = new AudioClip { length = 10 };
		spawner.audio.Play();
		Host.Run(19);
		Assert.Equal("Credits", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission1Completed"));
	}
}
