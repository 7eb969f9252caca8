/*
 * Drives menu, prologue and hub scripts through timed frames and simulated input, then checks
 * scene loads, animations, audio and saved PlayerPrefs. Each test builds its scene from named or
 * tagged objects for the scripts to find. Hub supplies the sounds, screen animations, fade and
 * loading text the panel script uses, and Panel places a tagged collider straight ahead at a
 * chosen distance. Timings are checked on both sides of each threshold.
 */
using UnityEngine;
using Xunit;

public class MenuTests : World
{
	[Fact]
	public void WelcomeWindowOpensAfterThreeSecondsAndStartPlayingLoadsThePrologue()
	{
		Make("Welcome", typeof(WelcomeScreen));
		// At one second the window is not yet open, so this click must load nothing.
		Host.Run(1);
		Host.Click("START PLAYING");
		Host.Frame();
		Assert.False(Shows("START PLAYING"));
		Assert.Equal("", Application.loadedLevelName);

		// 1 + 2.1 = 3.1 seconds in all, just past the three-second opening.
		Host.Run(2.1f);
		Assert.True(Shows("START PLAYING"));
		Host.Click("START PLAYING");
		Host.Frame();
		Assert.Equal("Prologue", Application.loadedLevelName);
	}

	[Fact]
	public void PrologueFadesOutAndLoadsTheHubAfterThirtyFourSeconds()
	{
		var dust = Make("BackDust", typeof(ParticleEmitter));
		var music = Make("Intro", typeof(AudioSource), typeof(IntroCountdown)).audio;
		// By 24.1 seconds the dust has stopped. At 33.6 nothing has loaded, and at 34.1 the music
		// is silent and the hub is loaded.
		Host.Run(24.1f);
		Assert.False(dust.particleEmitter.emit);
		Host.Run(9.5f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.5f);
		Assert.Equal(0, music.volume);
		Assert.Equal("Survival Menu Walk New", Application.loadedLevelName);
	}

	[Fact]
	public void PrologueEscapeSkipsToTheMenuOnlyAfterTwoSeconds()
	{
		Make("BackDust", typeof(ParticleEmitter));
		Make("Intro", typeof(AudioSource), typeof(IntroCountdown));
		// An escape at one second is ignored, while another at 2.5 seconds skips to the menu.
		Host.Run(1);
		Host.Press("escape");
		Host.Frame();
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(1.5f);
		Host.Press("escape");
		Host.Frame();
		Assert.Equal("SurvivalMenu", Application.loadedLevelName);
	}

	static GameObject Hub()
	{
		foreach (var name in new[] { "Error", "Hover", "Music" }) Make(name, typeof(AudioSource));
		foreach (var name in new[] { "EXIT SCREEN", "EXIT SCREEN LIGHT", "BARRACKS SCREEN", "BARRACKS SCREEN LIGHT", "CREDITS SCREEN", "CREDITS SCREEN NAMES", "CREDITS SCREEN LIGHT" })
			Make(name, typeof(Animation));
		Make("Fade", typeof(GUITexture), typeof(Fadein)).guiTexture.color = new Color(0, 0, 0, 0);
		Make("LoadingText", typeof(TextMesh));
		return Make("Player Camera", typeof(AudioSource), typeof(MainMenuPanels));
	}

	/// <summary>
	/// Places a collider with the given tag straight ahead on the z axis. The tests use 1.5 as
	/// close enough to count as looked at and 5 as too far.
	/// </summary>
	static GameObject Panel(string tag, float distance)
	{
		var panel = Tagged(tag, tag, typeof(Collider));
		panel.transform.position = new Vector3(0, 0, distance);
		return panel;
	}

	[Fact]
	public void LookingAtTheExitPanelOpensItAndUseQuits()
	{
		Hub();
		var panel = Panel("ExitPanel", 1.5f);
		Host.Frame();
		Assert.True(GameObject.Find("EXIT SCREEN").animation.IsPlaying("QuitPanelOpen"));
		Assert.True(GameObject.Find("Hover").audio.isPlaying);

		// Moving the panel away closes the screen, and Use pressed while nothing is in view must
		// not quit.
		panel.transform.position = new Vector3(0, 0, 5);
		Host.Frame();
		Assert.True(GameObject.Find("EXIT SCREEN").animation.IsPlaying("QuitPanelClose"));
		Host.Press("Use");
		Host.Frame();
		Assert.False(Host.QuitAsked);

		panel.transform.position = new Vector3(0, 0, 1.5f);
		Host.Frame();
		Host.Press("Use");
		Host.Frame();
		Assert.True(Host.QuitAsked);
	}

	[Fact]
	public void UseAtTheBarracksFadesTheMusicAndLoadsTheTrainingRoom()
	{
		Hub();
		Panel("BarracksPanel", 1.5f);
		Host.Frame();
		Assert.True(GameObject.Find("BARRACKS SCREEN LIGHT").animation.IsPlaying("BarracksLightOn"));
		Host.Press("Use");
		Host.Frame();
		var music = GameObject.Find("Music");
		var loading = GameObject.Find("LoadingText").GetComponent<TextMesh>();
		var fade = GameObject.Find("Fade");
		// One second after Use the music is silent and the fade is opaque. By 2.6 seconds the
		// loading text is shown and the training room is loaded.
		Host.Run(1);
		Assert.Equal(0, music.audio.volume);
		Assert.True(fade.guiTexture.color.a >= 1);
		Host.Run(1.6f);
		Assert.Equal("Loading...", loading.text);
		Assert.Equal("Training Room", Application.loadedLevelName);
	}

	[Fact]
	public void TheRobotRemarksOnAFailedMissionBeforeAWonOne()
	{
		var eye = Hub();
		Panel("PurpleRobotDialogue", 1.5f);
		var win = new AudioClip { name = "win" };
		var fail = new AudioClip { name = "fail" };
		var panels = eye.GetComponent<MainMenuPanels>();
		panels.purpleRobotDialogueWin = new[] { win };
		panels.purpleRobotDialogueFail = new[] { fail };

		// With only the completion flag set, the robot speaks the win clip.
		PlayerPrefs.SetInt("MissionCompleteDialogue", 1);
		Host.Frame();
		Assert.Same(win, eye.audio.clip);

		// The panel moves away for a frame so the next approach counts as a fresh look. The
		// failure flag is then set, and the fail clip is the one that plays.
		eye.audio.Stop();
		GameObject.FindWithTag("PurpleRobotDialogue").transform.position = new Vector3(0, 0, 9);
		Host.Frame();
		PlayerPrefs.SetInt("MissionFailedDialogue", 1);
		GameObject.FindWithTag("PurpleRobotDialogue").transform.position = new Vector3(0, 0, 1.5f);
		Host.Frame();
		Assert.Same(fail, eye.audio.clip);
		Assert.True(eye.audio.isPlaying);
	}

	[Fact]
	public void MissionSelectIsTypedThenErased()
	{
		var info = Make("InfoText", typeof(TextMesh));
		Make("TextClick", typeof(AudioSource));
		Make("Menu", typeof(MenuText));
		// The heading is fully typed by 1.9 seconds and erased again by 6.9.
		Host.Run(1.9f);
		Assert.Equal("MISSION SELECT", Text(info));
		Host.Run(5);
		Assert.Equal("", Text(info));
	}

	[Fact]
	public void ControlHintsAreTypedAfterSixSecondsThenErased()
	{
		var hints = new GameObject[7];
		for (int i = 0; i < 7; i++)
		{
			hints[i] = Make("Controls" + (i + 1), typeof(TextMesh));
			// Each hint starts with scene text, so the first frame's check shows the script clears
			// it before typing.
			hints[i].GetComponent<TextMesh>().text = "scene text";
		}
		Make("TextClick", typeof(AudioSource));
		Make("Hints", typeof(Controls));
		Host.Frame();
		Assert.Equal("", Text(hints[0]));
		// Hints are typed by 6.7 seconds, and 15 seconds later every one is blank again.
		Host.Run(6.7f);
		Assert.Equal("LMB TO FIRE", Text(hints[0]));
		Assert.StartsWith("F FOR FLASH", Text(hints[6]));
		Host.Run(15);
		foreach (var hint in hints) Assert.Equal("", Text(hint));
	}

	[Fact]
	public void QuitZonePromptsInsideItsTriggerAndActivateQuits()
	{
		var zone = Make("Quit Zone", typeof(Collider), typeof(Menu_Quit));
		zone.collider.isTrigger = true;
		var player = Tagged("Player", "Player", typeof(Collider));
		Host.Frame();
		Assert.False(Shows("PRESS (E) TO QUIT GAME"));
		Host.Touch(zone.collider, player.collider);
		Host.Frame();
		Assert.True(Shows("PRESS (E) TO QUIT GAME"));
		// Activate pressed after leaving the trigger must not quit; only inside it does.
		Host.Part(zone.collider, player.collider);
		Host.Press("Activate");
		Host.Frame();
		Assert.False(Host.QuitAsked);
		Host.Touch(zone.collider, player.collider);
		Host.Press("Activate");
		Host.Frame();
		Assert.True(Host.QuitAsked);
	}

	[Fact]
	public void StatsBoardShowsTheSavedTotals()
	{
		string[] boards = { "KillNumber", "HeadshotNumber", "WaveNumber", "DestroyerNumber", "BeastNumber" };
		string[] keys = { "TotalKills", "HeadShot", "WaveCompleted", "BossKill", "BeastKill" };
		for (int i = 0; i < 5; i++)
		{
			Make(boards[i], typeof(TextMesh));
			// Each board gets a distinct value from 10 to 14, so a swapped key would show the
			// wrong number.
			PlayerPrefs.SetInt(keys[i], 10 + i);
		}
		Make("Stats", typeof(MenuStats));
		Host.Frame();
		for (int i = 0; i < 5; i++) Assert.Equal((10 + i).ToString(), Text(GameObject.Find(boards[i])));
	}

	[Fact]
	public void DifficultyDefaultsToRecruitAndTheFirstTimeFlagIsKept()
	{
		// Hard is preset so the check shows the defaults overwrite it, leaving only Medium at 1.
		PlayerPrefs.SetInt("Hard", 1);
		Make("Defaults", typeof(DefaultDifficulty), typeof(FirstTimeNo));
		Host.Frame();
		Assert.Equal(new[] { 0, 1, 0, 0 }, new[] { PlayerPrefs.GetInt("Easy"), PlayerPrefs.GetInt("Medium"), PlayerPrefs.GetInt("Hard"), PlayerPrefs.GetInt("Expert") });
		// With FirstTimeNo in the scene, FirstTimeReset leaves FirstTime at 2. After Host.Reset, a
		// stored 1 becomes 0.
		Make("Reset", typeof(FirstTimeReset));
		Host.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("FirstTime"));

		Host.Reset();
		PlayerPrefs.SetInt("FirstTime", 1);
		Make("Reset", typeof(FirstTimeReset));
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("FirstTime"));
	}

	[Fact]
	public void CursorHidesAndTheCrosshairGoesWhileAiming()
	{
		var hud = Make("HUD", typeof(CursorDisplay), typeof(CrosshairSimple));
		hud.GetComponent<CrosshairSimple>().crosshair = new Texture2D { name = "cross", width = 64, height = 64 };
		Host.Frame();
		Assert.False(Screen.showCursor);
		// The 64-pixel texture is drawn centred at half size, 32 wide, so its x is (Screen.width −
		// 32) / 2.
		Assert.Contains(Host.Gui, c => c.text == "cross" && c.rect.x == (Screen.width - 32) / 2 && c.rect.width == 32);
		Host.Hold("Fire2", true);
		hud.GetComponent<CursorDisplay>().hide = false;
		Host.Frame();
		Assert.True(Screen.showCursor);
		Assert.False(Shows("cross"));
	}

	[Fact]
	public void ActivationPromptNearItsTargetLoadsSceneTwoOnE()
	{
		var target = Make("Target");
		var prompt = Make("Prompt", typeof(ActivationPrompt));
		prompt.GetComponent<ActivationPrompt>().target = target.transform;
		prompt.transform.position = new Vector3(0, 0, 3);
		Make("Fade");
		Host.Frame();
		Assert.False(Shows("Press E to activate"));
		// At 3 units the prompt stays hidden. At 1 unit it shows, and E loads Scene 2 between 1.4
		// and 1.6 seconds later.
		prompt.transform.position = new Vector3(0, 0, 1);
		Host.Press("e");
		Host.Frame();
		Assert.True(Shows("Press E to activate"));
		Host.Run(1.4f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Scene 2", Application.loadedLevelName);
	}

	[Fact]
	public void SoldiersWalkAfterTheConversationStartsOnce()
	{
		var one = Make("Conversation1Guy", typeof(Animation));
		var two = Make("Conversation2Guy", typeof(Animation));
		Make("Conversation1GuyAnimation", typeof(Animation));
		Make("Conversation2GuyAnimation", typeof(Animation));
		var talk = Make("Conversation 1", typeof(AudioSource));
		var trigger = Make("Trigger", typeof(Collider), typeof(ConversationTrigger));
		trigger.collider.isTrigger = true;
		var walker = Make("Walker", typeof(Animation), typeof(ConversationOneWalk));
		Host.Frame();
		// The second soldier idles at 0.55 speed from the first frame, and the first soldier is
		// walking by 0.6 seconds.
		Assert.Equal(0.55f, two.animation["soldierIdleRelaxed"].speed);
		Host.Run(0.6f);
		Assert.True(one.animation.IsPlaying("soldierWalk"));

		var stranger = Make("Stranger", typeof(Collider));
		// A collider without the expected tag does not start the talk; the one tagged Collider
		// does.
		Host.Touch(trigger.collider, stranger.collider);
		Assert.False(talk.audio.isPlaying);
		var player = Tagged("Body", "Collider", typeof(Collider));
		Host.Touch(trigger.collider, player.collider);
		Assert.True(talk.audio.isPlaying);
		// The second soldier walks about 4.1 seconds after the talk starts and is back to idling
		// 4.1 seconds later.
		Host.Run(4.1f);
		Assert.True(two.animation.IsPlaying("soldierWalk"));
		Host.Run(4.1f);
		Assert.True(two.animation.IsPlaying("soldierIdleRelaxed"));
	}
}
