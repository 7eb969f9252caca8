/*
 * Runs the mission-two wave spawner from the drop landing through waves 5, 6, 7, 12 and the
 * mission end, checking timings, saved wave preferences and how many clones of each prefab appear.
 * Landing builds the named scene objects, the rig and the spawner, with ghoul points at x -5 and
 * 5, a crawler point at 0, and extra enemies registered under Mission5/ paths. Cleared, from the
 * shared base, is used to jump to a given wave before the next one is awaited.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class WaveSpawnerMission2Tests : Mission
{
	static readonly string[] Names = "Arrows|BeepSound|BonusText|CountDownText|DropCrackEffect|EnemiesLeft|Fade|InfoText|LandEffect|LandEffectInner|MissionComplete|Music|PodDust1|PodDust2|PodDust3|Supplies1|Supplies2|SupplyCrate1|SupplyCrate1Effect|SupplyCrate1Marker|SupplyCrate2|SupplyCrate2Effect|SupplyCrate2Marker|SupplyShip|TextClick|Upgrade Station Decoy|Upgrade Station|UpgradeAvailable|UpgradeBeam|UpgradeScreenText|UpgradeStationMarker|UpgradeUn-Available|WaveBeginning|WaveComplete|WaveEnd|WaveMedal|WaveText|enemyCrawlerSpawner1|enemyCrawlerSpawner2|enemyCrawlerSpawner3|enemyRollSpawner1|enemyRollSpawner2|enemyRollSpawner3|enemyRollSpawner4|enemyRollSpawner5".Split('|');

	WaveSpawnerMission2 spawner;

	void Landing()
	{
		Scene(Names);
		Rig();
		spawner = Make("Spawner").AddComponent<WaveSpawnerMission2>();
		// Two ghoul points and one crawler point; later counts are of clones named after these
		// prefabs.
		spawner.spawnPoints = Points("Ghoul Point", -5, 5);
		spawner.enemyPrefabs = new[] { Enemy("Ghoul", "Enemy") };
		spawner.crawlerPoints = Points("Crawler Point", 0);
		spawner.crawlerPrefabs = new[] { Enemy("Crawler", "Enemy") };
		foreach (var name in new[] { "Enemy6", "Enemy7", "Enemy9", "Crawler" })
			Host.Register("Mission5/" + name, Enemy(name, "Enemy"));
		// Disabled so the first test can see the landing turn it on.
		GameObject.Find("DropCrackEffect").renderer.enabled = false;
	}

	static string Text(string name) { return GameObject.Find(name).GetComponent<TextMesh>().text; }

	[Fact]
	public void TheDropLandsAndWaveFiveStartsAfterItsCountdown()
	{
		Landing();
		Host.Run(3.9f);
		Assert.True(GameObject.Find("DropCrackEffect").renderer.enabled);
		// The landing itself sets Mission1Completed to 1.
		Assert.Equal(1, PlayerPrefs.GetInt("Mission1Completed"));
		Host.Run(2.2f);
		Assert.Equal("10", Text("CountDownText"));
		Assert.False(spawner.wave5);
		Host.Run(10);
		Assert.True(spawner.wave5);
		Assert.Equal("5", Text("WaveText"));
		// Wave 5 holds 9 enemies, which spawn over 30 seconds as 7 ghouls and 2 crawlers.
		Assert.Equal(9, spawner.enemiesAlive);
		Host.Run(30);
		Assert.Equal(7, Count("Ghoul(Clone)"));
		Assert.Equal(2, Count("Crawler(Clone)"));
	}

	[Fact]
	public void AClearedWaveSavesItsNumberAndStartsTheNext()
	{
		Landing();
		Host.Run(16.2f);
		// Forcing the alive count to 0 ends the wave on the next frame.
		spawner.enemiesAlive = 0;
		Host.Frame();
		Assert.False(spawner.wave5);
		Assert.Equal(6, PlayerPrefs.GetInt("WaveNumber"));
		Assert.Equal(1, PlayerPrefs.GetInt("WaveCompleted"));
		Assert.True(GameObject.Find("UpgradeStationMarker").guiTexture.enabled);
		Host.Run(32);
		Assert.True(spawner.wave6);
		Assert.Equal(12, spawner.enemiesAlive);

		Cleared(spawner, 6);
		Func<int> soldiers = () => Count("Enemy6(Clone)") + Count("Enemy7(Clone)") + Count("Enemy9(Clone)");
		// Clones of the three soldier prefabs left from wave six are counted first, so only wave
		// seven's 13 soldiers are compared.
		int before = soldiers();
		while (!spawner.wave7) Host.Frame();
		Assert.Equal(15, spawner.enemiesAlive);
		Host.Run(45);
		Assert.Equal(13, soldiers() - before);
	}

	[Fact]
	public void WaveTwelveTakesOneGhoulAndOneCrawlerFromItsHoldersAtTheirPace()
	{
		Landing();
		foreach (var kind in new[] { "Ghoul", "Crawler" })
			Make("Enemy" + kind + "Holder", typeof(EnemyHolder)).GetComponent<EnemyHolder>().enemyPrefabs = new[] { Enemy("Held " + kind, "Enemy") };
		// Error output is captured to check that no message went without a receiver, and restored
		// in finally so later tests log normally.
		var log = new StringWriter();
		var console = Console.Error;
		Console.SetError(log);
		try
		{
			Host.Run(6.1f);
			Cleared(spawner, 11);
			while (!spawner.wave12) Host.Frame();
			// Wave 12 takes one ghoul and one crawler from the holders at once; 6.1 seconds later
			// there are 3 ghouls and 4 crawlers.
			Assert.Equal(new[] { 1, 1 }, new[] { Count("Held Ghoul(Clone)"), Count("Held Crawler(Clone)") });
			Host.Run(6.1f);
			Assert.Equal(new[] { 3, 4 }, new[] { Count("Held Ghoul(Clone)"), Count("Held Crawler(Clone)") });
		}
		finally { Console.SetError(console); }
		Assert.DoesNotContain("no receiver", log.ToString());
	}

	[Fact]
	public void TheMissionEndRemovesTheEnemiesTypesMissionCompleteAndLoadsTheHub()
	{
		Landing();
		Host.Run(6.1f);
		Cleared(spawner, 14);
		// A late enemy tagged Enemy; a destroyed Unity object converts to false, so the assert
		// below checks that the mission end removed it.
		var straggler = Tagged("Straggler", "Enemy", typeof(EnemyAICircle));
		bool typed = TypedMissionCompleteThenLoaded();
		Assert.False(straggler);
		Assert.True(typed);
		Assert.Equal("Survival Menu Walk", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission1Completed"));
	}
}
