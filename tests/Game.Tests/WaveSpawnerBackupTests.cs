/*
 * Builds a mission scene around one WaveSpawnerBackup and runs it in simulated time. The tests
 * check the landing, the start of waves 1, 2, 10, 15, 16 and the boss wave 20, and the saved
 * values and level load at the end. Landing makes every named prop, the player rig, enemy prefabs
 * kept out of the scene, and spawn points. Later waves are reached with Cleared, which raises only
 * the previous wave's flag, zeroes the count and stops the spawner's routines.
 */
using UnityEngine;
using Xunit;

public class WaveSpawnerBackupTests : Mission
{
	/// <summary>
	/// Scene turns every name into an object carrying all display kinds, so Find plus TextMesh or
	/// renderer works on any of them.
	/// </summary>
	static readonly string[] Names = "Arrows|BackDoor1|BackDoor2|BeepSound|BonusText|BulletsText|CountDownText|Cry Crypt Spawn2|Cry Crypt Spawn4|Drop pod.feets|DropCrackEffect|EnemiesLeft|EnemyCrawlerSpawn1|EnemyCrawlerSpawn3|EnemySpawn1|EnemySpawn4|EnemySpawnMarker2|EnemySpawnMarker4|Fade|InfoText|LandEffect|LandEffectInner|Lid2 1|Lid4 1|MagazineText|MissionComplete|Music|PodDust1|PodDust2|PodDust3|SpawnCrypt2|SpawnCrypt4|SpawnParticle2|SpawnParticle4|Supplies1|Supplies2|SupplyCrate1|SupplyCrate1Effect|SupplyCrate1Marker|SupplyCrate2|SupplyCrate2Effect|SupplyCrate2Marker|TOP Back Left 1|TOP Back Left 2|TOP Back Right 1|TOP Back Right 2|TOP BackDoor1 1|TOP BackDoor1 3|TOP BackDoor2 1|TOP BackDoor2 3|TOP Front Left 1|TOP Front Left 2|TOP Front Right 1|TOP Front Right 2|TextClick|Upgrade Beam Particles 1|Upgrade Beam Particles 2|Upgrade Station Decoy|Upgrade Station|UpgradeAvailable|UpgradeScreenText|UpgradeStationMarker|UpgradeUn-Available|WaveBeginning|WaveComplete|WaveMedal|WaveText".Split('|');

	/// <summary>
	/// xUnit builds a fresh instance per test, so this holds only the current test's spawner.
	/// </summary>
	WaveSpawnerBackup spawner;

	void Landing()
	{
		Scene(Names);
		Rig();
		Make("Enemy2", typeof(AIFollowCry1));
		Make("Enemy4", typeof(AIFollowCry3));
		Make("Enemy CrawlerSpawn3", typeof(AIFollowCry1Crawler));
		Make("Enemy Crawler1", typeof(AIFollowCry1Crawler));
		spawner = Make("Spawner").AddComponent<WaveSpawnerBackup>();
		spawner.spawnPoints = Points("Ghoul Point", -5, 5);
		// Enemy takes these out of the scene, so Count, which looks for names such as
		// "Ghoul(Clone)", sees only spawned copies.
		spawner.enemyPrefabs = new[] { Enemy("Ghoul", "Enemy") };
		spawner.Crawler = Enemy("Crawler", "Enemy");
		spawner.crawlerPoints = Points("Crawler Point", 0);
		spawner.crawlerPrefabs = new[] { spawner.Crawler };
		spawner.Laser = spawner.LaserBlue = Enemy("Laser", "Enemy");
		spawner.DropShip = Enemy("DropShip", "Enemyorb");
		// Hidden here so the first test can see the landing turn it on.
		GameObject.Find("DropCrackEffect").renderer.enabled = false;
	}

	static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

	[Fact]
	public void TheDropLandsAndWaveOneSpawnsItsTwoGhouls()
	{
		Landing();
		// 390 frames of 0.01 s each.
		Host.Run(3.9f);
		Assert.True(GameObject.Find("DropCrackEffect").renderer.enabled);
		Assert.Equal("0", Text("BulletsText"));
		Host.Run(2.2f);
		Assert.Equal("25", Text("CountDownText"));
		Host.Run(25);
		Assert.True(spawner.wave1);
		Assert.Equal("1", Text("WaveText"));
		Assert.Equal(2, spawner.enemiesAlive);
		Host.Run(10);
		Assert.Equal(2, Count("Ghoul(Clone)"));
	}

	[Fact]
	public void AClearedWaveStartsTheNext()
	{
		Landing();
		Host.Run(6.1f);
		Cleared(spawner, 1);
		Assert.False(spawner.wave1);
		Assert.Equal(2, PlayerPrefs.GetInt("WaveNumber"));
		Assert.Equal(1, PlayerPrefs.GetInt("WaveCompleted"));
		Host.Run(26);
		Assert.True(spawner.wave2);
		Assert.Equal("2", Text("WaveText"));
		Assert.Equal(5, spawner.enemiesAlive);
	}

	[Fact]
	public void WaveTenSpawnsItsEnemiesAndCrawlers()
	{
		Landing();
		Host.Run(6.1f);
		// Only wave9 is up and no enemies are left, as if wave 9 had just been cleared; 26 more
		// seconds bring wave 10.
		Cleared(spawner, 9);
		Host.Run(26);
		Assert.True(spawner.wave10);
		Assert.Equal(23, spawner.enemiesAlive);
		Host.Run(10);
		Assert.Equal(3, Count("Ghoul(Clone)"));
		Assert.Equal(2, Count("Crawler(Clone)"));
	}

	[Fact]
	public void ClearingWaveFifteenLeadsToWaveSixteen()
	{
		Landing();
		Host.Run(6.1f);
		Cleared(spawner, 14);
		Host.Run(26);
		Assert.True(spawner.wave15);
		Assert.Equal("15", Text("WaveText"));
		Host.Run(10);
		Assert.True(Count("Ghoul(Clone)") > 0);
		Assert.Equal(3, Count("Crawler(Clone)"));
		// Unlike Cleared, only the count is zeroed, so the flags and running routines stay as wave
		// 15 left them.
		spawner.enemiesAlive = 0;
		Host.Frame();
		Assert.Equal(16, PlayerPrefs.GetInt("WaveNumber"));
		Host.Run(26);
		Assert.True(spawner.wave16);
		Assert.Equal("16", Text("WaveText"));
	}

	[Fact]
	public void ClearingWaveNineteenBringsTheBossWhoseEndLeavesTheRecruitSetAndLoadsTheCredits()
	{
		// Set after the constructor's reset, so it holds while the mission runs.
		PlayerPrefs.SetInt("Medium", 1);
		Landing();
		spawner.bossSpawnPoint = Points("Boss Point", 2);
		spawner.BossEnemyPrefabs = new[] { Enemy("Boss", "Enemy") };
		spawner.bossOneDropPod = Prop("Drop Pod");
		spawner.bossOneDropPodDoor = Prop("Drop Pod Door");
		Host.Run(6.1f);
		Cleared(spawner, 19);
		// Five seconds longer than the 26 the other tests wait for a wave to start.
		Host.Run(31);
		Assert.Equal("20", Text("WaveText"));
		Assert.Equal("FINAL WAVE", Text("BonusText"));
		Assert.Equal(1, Count("Boss(Clone)"));
		Assert.Equal(1, spawner.enemiesAlive);
		Assert.Equal(0, PlayerPrefs.GetInt("RecruitSetCompleted"));

		spawner.enemiesAlive = 0;
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("RecruitSetCompleted"));
		// Up to 6000 frames, 60 seconds, until a level loads.
		bool typed = TypedMissionCompleteThenLoaded();
		Assert.True(typed);
		Assert.Equal("Credits", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission1Completed"));
	}
}
