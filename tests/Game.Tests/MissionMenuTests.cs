/*
 * Walks the player into a drop-pod trigger holding one of the two mission menus and clicks through
 * its pages. It checks saved difficulty, narration, animations and the timed deploy to the rain
 * scene. Pod builds the rig and every prop the menus look up by name, fills the arm fields only
 * where the menu type declares them, and leaves the player inside the trigger so each test starts
 * with the menu open. Frozen and Freed compare the three looks' sensitivities and the weapon
 * manager against the locked and released states.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MissionMenuTests : Mission
{
	static readonly string[] Names = "Beep|Booster1|Booster2|DoorClose|EdgeFade1|EdgeFade2|Error|Fade|HangarLeftDoor|HangarRightDoor|Introduction1|Introduction2|Introduction3|LaunchPodCamera|LeftEdge|LoadingText|Main Room|Medals|Mission1Marker|Music|PodCamera|PodDoorLeftClose|PodDoorRightClose|RightEdge|Robot Kyle S1|SPACESHIP|BalconyCollider|BaseObject|Beast Kills|BeastNumber|Boss Kills|DeployOutro|DestroyerNumber|Donate|HeadshotNumber|KillNumber|Statistics Title|TalkingCamera|TalkingRobotBody|Total Headshots|Total Kills|Total Waves Completed|WaveNumber".Split('|');

	MouseLook[] looks;
	Collider body;

	/// <summary>The hub with its drop pod, and the player inside the menu's trigger.</summary>
	GameObject Pod(Type menu)
	{
		looks = Rig();
		Scene(Names);
		GameObject.Find("BaseObject").AddComponent<Collider>();
		GameObject.Find("BalconyCollider").AddComponent<Collider>();
		var pod = Make("Pod", typeof(Collider), menu);
		pod.collider.isTrigger = true;
		foreach (var arm in new[] { "rightArm1", "rightArm2", "leftArm1", "leftArm2" })
			menu.GetField(arm)?.SetValue(pod.GetComponent(menu), Prop(arm));
		body = GameObject.Find("Player").collider;
		Host.Frame();
		Host.Touch(pod.collider, body);
		Host.Frame();
		return pod;
	}

	void Frozen()
	{
		// The order is weapon camera Y, main camera Y, body X, matching the order Rig returns the
		// looks in.
		Assert.Equal(new[] { 0f, 0f, 0f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Assert.False(Find<WeaponManager1>("WeaponManager").enabled);
	}

	void Freed()
	{
		Assert.Equal(new[] { 3f, 3f, 4f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Assert.True(Find<WeaponManager1>("WeaponManager").enabled && Screen.lockCursor);
	}

	static void Click(string text)
	{
		Host.Click(text);
		Host.Frame();
	}

	/// <summary>
	/// Flags come in the order Easy, Medium, Hard, Expert, and the tests expect exactly one of them
	/// at 1.
	/// </summary>
	static int[] Difficulty() { return new[] { PlayerPrefs.GetInt("Easy"), PlayerPrefs.GetInt("Medium"), PlayerPrefs.GetInt("Hard"), PlayerPrefs.GetInt("Expert") }; }

	[Fact]
	public void TheMissionMenuTakesADifficultyAndDeploysToTheRainScene()
	{
		var pod = Pod(typeof(MissionMenu));
		Assert.True(Shows("MISSION BRIEFING"));
		Assert.True(Find<Animation>("rightArm1").IsPlaying("SIDUpperRightArm"));
		Frozen();
		Click("I'M READY");
		Click("HERO");
		// HERO stores Hard, and WIMPY then replaces it with Easy, leaving one flag set.
		Assert.Equal(new[] { 0, 0, 1, 0 }, Difficulty());
		Host.Frame();
		Assert.True(Shows("DIFFICULTY SELECTED: Hero"));
		Click("WIMPY");
		Assert.Equal(new[] { 1, 0, 0, 0 }, Difficulty());

		Click("DEPLOY");
		Assert.True(Find<Camera>("LaunchPodCamera").enabled && Find<ParticleEmitter>("Booster1").emit);
		Assert.False(GameObject.Find("Medals"));
		// The music is silent by 5.1 seconds after DEPLOY, and the rain scene loads between 7.9
		// and 8.1 seconds.
		Host.Run(5.1f);
		Assert.Equal(0, Find<AudioSource>("Music").volume);
		Assert.True(Find<Animation>("SPACESHIP").isPlaying);
		Host.Run(2.8f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("SurvivalScene Rain", Application.loadedLevelName);
	}

	[Fact]
	public void LeavingTheMissionMenuGivesControlBackAndReopensOnTheBriefing()
	{
		var pod = Pod(typeof(MissionMenu));
		Click("I'M READY");
		// Leaving the trigger gives control back. Re-entering reopens on the briefing, not on the
		// page that was left.
		Host.Part(pod.collider, body);
		Host.Frame();
		Freed();
		Host.Touch(pod.collider, body);
		Host.Frame();
		Assert.True(Shows("MISSION BRIEFING"));
	}

	[Theory]
	[InlineData(typeof(MissionMenu), "I'M READY")]
	[InlineData(typeof(MissionBriefingMenu), "> > >")]
	public void DeployingWithoutAChoiceStoresTheShownRecruitOverAnEarlierElite(Type menu, string ready)
	{
		// An earlier Expert choice is stored, and deploying after only the ready click must
		// replace it with Medium, the flag behind the Recruit shown.
		PlayerPrefs.SetInt("Expert", 1);
		Pod(menu);
		Click(ready);
		Assert.True(Shows("DIFFICULTY SELECTED: Recruit"));
		Click("DEPLOY");
		Assert.Equal(new[] { 0, 1, 0, 0 }, Difficulty());
	}

	[Fact]
	public void TheBriefingMenuNarratesItsPagesAndDeploysToTheRainScene()
	{
		var pod = Pod(typeof(MissionBriefingMenu));
		Assert.True(Shows("BRIEFING"));
		Assert.True(Find<AudioSource>("Introduction1").isPlaying);
		Assert.True(Find<Animation>("TalkingRobotBody").IsPlaying("RobotTalking"));
		Frozen();
		Click("WHO AM I?");
		Host.Frame();
		Assert.True(Shows("WHO AM I?") && Find<AudioSource>("Introduction3").isPlaying);
		Click("BRIEFING");
		Click("> > >");
		Click("ELITE");
		Assert.Equal(new[] { 0, 0, 0, 1 }, Difficulty());
		Click("DEPLOY");
		Assert.True(Find<AudioSource>("DeployOutro").isPlaying);
		Assert.False(GameObject.Find("KillNumber"));
		// DEPLOY removes the stats boards and turns off the base collider before the 12-second run
		// to the load.
		Assert.False(GameObject.Find("BaseObject").collider.enabled);
		Host.Run(12);
		Assert.Equal("SurvivalScene Rain", Application.loadedLevelName);
	}

	[Fact]
	public void LeavingTheBriefingMenuGivesControlBack()
	{
		var pod = Pod(typeof(MissionBriefingMenu));
		Host.Part(pod.collider, body);
		Host.Frame();
		Freed();
		Assert.True(Find<Animation>("TalkingRobotBody").IsPlaying("RobotIdle"));
		Assert.False(Find<Camera>("TalkingCamera").enabled);
	}

	[Fact]
	public void BackstoryOpensTheMissionTwoPageWhoseSlotOpensOnceTheFirstMissionIsDone()
	{
		Pod(typeof(MissionMenu));
		Click("Backstory");
		Host.Frame();
		Assert.True(Shows("MISSION 2: Sky Captain") && Find<AudioSource>("Introduction2").isPlaying);
		// Until Mission1Completed is set, two slots read CLASSIFIED and clicking one plays the
		// error sound. Once it is set, one slot becomes Mission 2.
		Assert.Equal(2, Host.Gui.Count(c => c.text == "CLASSIFIED"));
		Assert.False(Shows("Mission 2"));
		Click("CLASSIFIED");
		Assert.True(Find<AudioSource>("Error").isPlaying);
		PlayerPrefs.SetInt("Mission1Completed", 1);
		Host.Frame();
		Assert.True(Shows("Mission 2"));
		Assert.Equal(1, Host.Gui.Count(c => c.text == "CLASSIFIED"));
		Click("Mission 1");
		Host.Frame();
		Assert.True(Shows("MISSION BRIEFING"));
	}

	[Fact]
	public void BackStoryOnItsOwnPageDoesNotRestartTheNarration()
	{
		Pod(typeof(MissionBriefingMenu));
		Click("BACK STORY");
		var narration = Find<AudioSource>("Introduction2");
		Assert.True(narration.isPlaying);
		// The narration is stopped by hand, so a second BACK STORY click on the same page must
		// leave it silent.
		narration.Stop();
		Click("BACK STORY");
		Assert.False(narration.isPlaying);
	}
}
