/*
 * Opens the mission and training pause menus with Escape and checks time scale, audio pause, look
 * scripts, option settings and the challenge boards with their unlock-point payouts. Menu builds
 * the rig, six challenge texts and boxes and a disabled spawner. It then adds the pause script to
 * the main camera and points its cameraObject at the spawner, whose inStartScreen the escape test
 * toggles. Turned reports which looks rotate under one frame of mouse input.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PauseTests : Mission
{
	MouseLook[] looks;
	WaveSpawner spawner;

	/// <summary>The mission's pause menu on the main camera, with the world challenge board.</summary>
	MonoBehaviour Menu(Type pause)
	{
		looks = Rig();
		for (int i = 1; i <= 6; i++)
		{
			Make("Challenge" + i + "Text", typeof(TextMesh));
			Make("ChallengeBox" + i, typeof(Animation));
		}
		spawner = Make("Spawner", typeof(WaveSpawner)).GetComponent<WaveSpawner>();
		// Disabled so its updates do not run; the tests only set its fields.
		spawner.enabled = false;
		var menu = (MonoBehaviour)GameObject.Find("Main Camera").AddComponent(pause);
		pause.GetField("cameraObject").SetValue(menu, spawner.gameObject);
		Host.Frame();
		return menu;
	}

	static void Escape()
	{
		Host.Press("escape");
		Host.Frame();
	}

	static void Click(string text)
	{
		Host.Click(text);
		Host.Frame();
	}

	/// <summary>Moves the mouse for one frame: whether each of the three looks turned.</summary>
	bool[] Turned()
	{
		var before = looks.Select(l => l.transform.rotation).ToArray();
		Host.Axis("Mouse X", 1);
		Host.Axis("Mouse Y", 1);
		Host.Frame();
		// The axes go back to zero so the input does not carry into later frames.
		Host.Axis("Mouse X", 0);
		Host.Axis("Mouse Y", 0);
		return looks.Select((l, i) => !l.transform.rotation.Equals(before[i])).ToArray();
	}

	[Fact]
	public void EscapePausesTheMissionOutsideTheStartScreenAndResumes()
	{
		Menu(typeof(PauseGameNew));
		Assert.All(Turned(), Assert.True);
		// While inStartScreen is set, Escape leaves the time scale at 1.
		spawner.inStartScreen = true;
		Escape();
		Assert.Equal(1, Time.timeScale);

		spawner.inStartScreen = false;
		Escape();
		Assert.Equal(0, Time.timeScale);
		Assert.All(looks, l => Assert.False(l.enabled));
		Assert.All(Turned(), Assert.False);
		Assert.True(AudioListener.pause && Shows("Resume"));
		// A second Escape resumes just as Resume does.
		Escape();
		Assert.Equal(1, Time.timeScale);
		Assert.All(looks, l => Assert.True(l.enabled));
		Escape();
		Click("Resume");
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shows("Resume"));
		Assert.All(Turned(), Assert.True);
	}

	[Fact]
	public void AbortAndQuitAskFirst()
	{
		Menu(typeof(PauseGameNew));
		Escape();
		Click("Abort Mission");
		Assert.True(Shows("Are you sure?"));
		Click("No");
		Host.Frame();
		Assert.True(Shows("Resume"));
		Click("Quit Game");
		Click("Yes");
		Assert.True(Host.QuitAsked);
		// No backs out of the quit prompt. Abort Mission then Yes loads the hub with time running
		// and audio unpaused.
		Click("No");
		Click("Abort Mission");
		Click("Yes");
		Assert.Equal("Survival Menu Walk New", Application.loadedLevelName);
		Assert.True(Time.timeScale == 1 && !AudioListener.pause);
	}

	[Fact]
	public void OptionsSetLightsParticlesVsyncDisplayAndShowTheStatistics()
	{
		var menu = (PauseGameNew)Menu(typeof(PauseGameNew));
		// Every field whose name starts with particle gets its own emitter, so the quality buttons
		// have something to switch.
		var particles = typeof(PauseGameNew).GetFields().Where(f => f.Name.StartsWith("particle")).ToArray();
		foreach (var f in particles) f.SetValue(menu, Make(f.Name, typeof(ParticleEmitter)));
		PlayerPrefs.SetInt("OrbKill", 12);
		Escape();
		Click("Options");
		Click("GREAT");
		Assert.Equal(4, QualitySettings.pixelLightCount);
		// LOW stops particle1. MEDIUM restarts particle1 but keeps particle2 off.
		Click("LOW");
		Assert.False(menu.particle1.particleEmitter.emit);
		Click("MEDIUM");
		Assert.True(menu.particle1.particleEmitter.emit);
		Assert.False(menu.particle2.particleEmitter.emit);
		Click("OFF");
		Assert.Equal(0, QualitySettings.vSyncCount);
		Click("GAMEPLAY");
		Click("WINDOWED");
		Assert.False(Screen.fullScreen);
		Click("STATISTICS");
		Host.Frame();
		Assert.True(Shows("ENFORCER KILLS: ") && Shows("12"));
		Click("Controls");
		Click("Return");
		Host.Frame();
		Assert.True(Shows("OVERALL"));
	}

	[Fact]
	public void TheChallengesPagePaysEachCompletedSetOnce()
	{
		// The Hero set is completed but unpaid (1) and the Elite set already paid (2). Only Hero
		// pays, so UnlockPoints becomes 1 and the Hero flag moves to 2.
		PlayerPrefs.SetInt("HeroSetCompleted", 1);
		PlayerPrefs.SetInt("EliteSetCompleted", 2);
		Menu(typeof(PauseGameNew));
		Escape();
		Click("Challenges");
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockPoints"));
		Assert.Equal(2, PlayerPrefs.GetInt("HeroSetCompleted"));
		Assert.True(Shows("CREDITS: 1"));
	}

	[Theory]
	[InlineData(typeof(PauseGameNew))]
	[InlineData(typeof(PauseGameTrainingMode))]
	public void TheWorldBoardShowsEachTierAndPaysItOnce(Type pause)
	{
		// The counters reach the 50-kill, 5-wave and 25-orb tiers. Each tier's flag becomes 2, and
		// the texts show progress toward the next target.
		PlayerPrefs.SetInt("TotalKills", 50);
		PlayerPrefs.SetInt("WaveCompleted", 7);
		PlayerPrefs.SetInt("OrbKill", 25);
		Menu(pause);
		Host.Frame();
		Assert.Equal(4, PlayerPrefs.GetInt("UnlockPoints"));
		Assert.Equal(2, PlayerPrefs.GetInt("TotalKills50"));
		Assert.Equal(2, PlayerPrefs.GetInt("OrbKill25"));
		Assert.Equal(2, PlayerPrefs.GetInt("WaveCompleted5"));
		Assert.Equal("50/500", Text(GameObject.Find("Challenge1Text")));
		Assert.Equal("7/25", Text(GameObject.Find("Challenge5Text")));
		Assert.Equal("25/50", Text(GameObject.Find("Challenge6Text")));
		Assert.True(GameObject.Find("ChallengeBox1").animation.isPlaying);
		Assert.True(GameObject.Find("ChallengeBox5").animation.isPlaying);
		// A second frame must not pay the same tiers again, so UnlockPoints stays 4.
		Host.Frame();
		Assert.Equal(4, PlayerPrefs.GetInt("UnlockPoints"));
	}

	[Fact]
	public void TheTrainingPauseArmsAfterTwoSecondsAndReturnsToTheHub()
	{
		var menu = (PauseGameTrainingMode)Menu(typeof(PauseGameTrainingMode));
		// With canPause off, Escape does nothing; two seconds later it pauses.
		menu.canPause = false;
		Escape();
		Assert.Equal(1, Time.timeScale);
		Host.Run(2);
		Escape();
		Assert.Equal(0, Time.timeScale);
		Assert.All(looks, l => Assert.False(l.enabled));
		Click("RETURN TO HUB");
		Click("Yes");
		Assert.Equal("Survival Menu Walk New", Application.loadedLevelName);
		Assert.True(Time.timeScale == 1 && !AudioListener.pause);
	}

	[Theory]
	[InlineData(typeof(PauseGameNew))]
	[InlineData(typeof(PauseGameTrainingMode))]
	public void EscapeFromTheControlsPageReopensOnTheTopPage(Type pause)
	{
		Menu(pause);
		Escape();
		Click("Options");
		Click("Controls");
		// After two Escapes from the controls page, the menu shows the top page with Resume, not
		// the controls page.
		Escape();
		Escape();
		Assert.True(Shows("Resume"));
	}

	[Fact]
	public void OneBossKillShowsTheFirstTier()
	{
		// A single boss kill shows progress 1/2 toward the first tier.
		PlayerPrefs.SetInt("BossKill", 1);
		Menu(typeof(PauseGameNew));
		Assert.Equal("1/2", Text(GameObject.Find("Challenge4Text")));
	}
}
