using UnityEngine;
using Xunit;

public class HubPauseTests : World
{
	static MouseLook[] looks;

	static void Rig()
	{
		looks = new[] {
			Tagged("Weapon Camera", "WeaponCamera", typeof(MouseLook)).GetComponent<MouseLook>(),
			Tagged("Main Camera", "MainCamera", typeof(MouseLook)).GetComponent<MouseLook>(),
			Tagged("Player", "Player", typeof(MouseLook)).GetComponent<MouseLook>() };
		Make("Pause", typeof(PauseGameMainMenu));
		// Start is called only inside a frame, so this frame starts the menu and the looks before
		// the first escape.
		Host.Frame();
	}

	/// <summary>
	/// A Host.Click lasts only for the next frame, so it is paired with that frame; a button not
	/// drawn in that frame is never pressed.
	/// </summary>
	static void Click(string text)
	{
		Host.Click(text);
		Host.Frame();
	}

	[Fact]
	public void EscapePausesAndEscapeOrResumeGoesBack()
	{
		Rig();
		Host.Press("escape");
		Host.Frame();
		// The host still calls Update at time scale 0 and skips only FixedUpdate.
		Assert.Equal(0, Time.timeScale);
		Assert.True(AudioListener.pause);
		Assert.All(looks, l => Assert.False(l.enabled));
		Assert.True(Shows("GAME PAUSED") && Shows("Resume"));

		Host.Press("escape");
		Host.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.All(looks, l => Assert.True(l.enabled));
		Assert.False(Shows("GAME PAUSED"));

		Host.Press("escape");
		Host.Frame();
		Click("Resume");
		Assert.Equal(1, Time.timeScale);
		Assert.True(Screen.lockCursor);
	}

	[Fact]
	public void OptionsTabsSetQualityVolumeAndDisplay()
	{
		Rig();
		Host.Press("escape");
		Host.Frame();
		Click("Options");
		Assert.True(Shows("OVERALL QUALITY"));
		Click("LOWER");
		Assert.Equal(2, QualitySettings.level);
		Click("SOUND");
		Assert.True(Shows("MASTER VOLUME"));
		Click("GAMEPLAY");
		Click("FULLSCREEN");
		Assert.True(Screen.fullScreen);
		Click("Controls");
		Assert.True(Shows("V to Kick"));
		Assert.False(Shows("FULLSCREEN"));
		Click("Return");
		// Shows reads only the GUI calls of the latest frame, and this frame redraws the menu
		// after Return.
		Host.Frame();
		Assert.True(Shows("STATISTICS") && Shows("OVERALL QUALITY"));
	}

	[Fact]
	public void ChallengesPayOneCreditForEachNewlyCompletedSet()
	{
		// These are set after the constructor's reset, so they hold when the menu runs. The test
		// expects Recruit to go from 1 to 2 for one credit, while Hero, already at 2, adds none.
		PlayerPrefs.SetInt("RecruitSetCompleted", 1);
		PlayerPrefs.SetInt("HeroSetCompleted", 2);
		PlayerPrefs.SetInt("TotalKills", 57);
		Rig();
		Host.Press("escape");
		Host.Frame();
		Click("Challenges");
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockPoints"));
		Assert.Equal(2, PlayerPrefs.GetInt("RecruitSetCompleted"));
		Assert.True(Shows("57/500"));
		Assert.True(Shows("CREDITS: 1"));
	}

	[Fact]
	public void EscapeFromAnyPageLeavesTheMenuReadyToPauseAgain()
	{
		Rig();
		Host.Press("escape");
		Host.Frame();
		Click("Challenges");
		Host.Press("escape");
		Host.Frame();
		Host.Press("escape");
		Host.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.True(Shows("Resume"));

		Click("Options");
		Click("SOUND");
		Host.Press("escape");
		Host.Frame();
		Host.Press("escape");
		Host.Frame();
		Assert.True(Shows("Resume"));
		Assert.False(Shows("MASTER VOLUME"));
	}
}
