/*
 * Checks the challenge board and the data log, two trigger windows in the world. When the player's
 * collider enters one, the window plays its sound and draws its text. It also takes control from
 * the player by zeroing mouse-look sensitivity and disabling the weapon manager. When the player
 * leaves, the text and sound stop, and Freed confirms that control is handed back.
 */
using System;
using UnityEngine;
using Xunit;

public class BoardTests : Mission
{
	/// <summary>A trigger window standing in the world, and the player who walks into it.</summary>
	static GameObject Booth(Type script, out Collider body, out MouseLook[] looks)
	{
		looks = Rig();
		body = GameObject.Find("Player").collider;
		var booth = Make("Booth", typeof(Collider), typeof(AudioSource), script);
		booth.collider.isTrigger = true;
		Host.Frame();
		Host.Touch(booth.collider, body);
		Host.Frame();
		return booth;
	}

	static void Freed(MouseLook[] looks)
	{
		// These are the values the rig's mouse looks must return to once a window lets go:
		// vertical 3 on the first two and horizontal 4 on the third.
		Assert.Equal(new[] { 3f, 3f, 4f }, new[] { looks[0].sensitivityY, looks[1].sensitivityY, looks[2].sensitivityX });
		Assert.True(Find<WeaponManager1>("WeaponManager").enabled && Screen.lockCursor);
	}

	[Fact]
	public void TheChallengeBoardShowsProgressWhileTheWindowHoldsControl()
	{
		// Among these stored values, the board must show the 2 unlock points as credits and a
		// count of 3 out of 5.
		PlayerPrefs.SetInt("OrbKill", 3);
		PlayerPrefs.SetInt("UnlockPoints", 2);
		PlayerPrefs.SetInt("EliteSetCompleted", 2);
		var board = Booth(typeof(HoloGramChallenges), out var body, out var looks);
		Assert.True(board.audio.isPlaying);
		Assert.True(Shows("CHALLENGES") && Shows("CREDITS: 2") && Shows("3/5"));
		Assert.Equal(0, looks[2].sensitivityX);
		Assert.False(Find<WeaponManager1>("WeaponManager").enabled);
		// An enemy touching and leaving the board must neither close it nor stop its sound,
		// because only the player's collider counts.
		var enemy = Tagged("Ghoul", "Enemy", typeof(Collider));
		Host.Touch(board.collider, enemy.collider);
		Host.Part(board.collider, enemy.collider);
		Host.Frame();
		Assert.True(Shows("CHALLENGES") && board.audio.isPlaying);

		Host.Part(board.collider, body);
		Host.Frame();
		Assert.False(Shows("CHALLENGES"));
		Assert.False(board.audio.isPlaying);
		// Once the board is closed, an enemy touching it again must not reopen it.
		Host.Touch(board.collider, enemy.collider);
		Host.Frame();
		Assert.False(Shows("CHALLENGES"));
		Freed(looks);
	}

	[Fact]
	public void TheDataLogShowsItsMessagesWhileTheWindowHoldsControl()
	{
		var log = Booth(typeof(DeromaVoice), out var body, out var looks);
		// The text is set after the booth is already open, so the extra frame checks that a later
		// change is still drawn.
		log.GetComponent<DeromaVoice>().messageText1 = "Day one.";
		Host.Frame();
		Assert.True(log.audio.isPlaying);
		Assert.True(Shows("DATA LOG") && Shows("Day one."));
		Assert.Equal(0, looks[0].sensitivityY);
		Assert.True(Screen.showCursor);

		Host.Part(log.collider, body);
		Host.Frame();
		Assert.False(Shows("DATA LOG"));
		Freed(looks);
	}
}
