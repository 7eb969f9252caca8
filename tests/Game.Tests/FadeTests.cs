/*
 * Checks timed GUI scripts. Fadein's alpha stays at 0 until a DoDaFadeThing message and then
 * reaches 1 within 0.35 s. FadeOut starts rising only after about 5 s with its button held and
 * falls once the button is released. The wait scripts enable a texture, show a marker with a beep,
 * hide a sign, start animation and audio, and finally load a level, each at its own time.
 */
using UnityEngine;
using Xunit;

public class FadeTests : World
{
	[Fact]
	public void FadeInRisesOnDoDaFadeThingAndFadeOutFollowsItsButton()
	{
		var fade = Make("Fade", typeof(GUITexture), typeof(Fadein));
		fade.guiTexture.color = new Color(0, 0, 0, 0);
		Host.Frame();
		Assert.Equal(0, fade.guiTexture.color.a);
		fade.SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver);
		Host.Run(0.35f);
		Assert.True(fade.guiTexture.color.a >= 1);

		var screen = Make("Screen", typeof(GUITexture), typeof(FadeOut));
		screen.guiTexture.color = new Color(0, 0, 0, 0);
		Host.Hold("fade", true);
		// Nothing shows for the first 4.9 s. By 5.25 s the alpha is between 0.1 and 0.4, so it is
		// still climbing.
		Host.Run(4.9f);
		Assert.Equal(0, screen.guiTexture.color.a);
		Host.Run(0.35f);
		Assert.InRange(screen.guiTexture.color.a, 0.1f, 0.4f);
		Host.Hold("fade", false);
		float shown = screen.guiTexture.color.a;
		Host.Run(0.1f);
		Assert.True(screen.guiTexture.color.a < shown);
	}

	[Fact]
	public void DelayedScriptsActAfterTheirWait()
	{
		var texture = Make("Faded", typeof(GUITexture), typeof(FadeTextureQue));
		texture.guiTexture.enabled = false;
		var dancer = Make("Dancer", typeof(Animation));
		var singer = Make("Singer", typeof(AudioSource));
		var sign = Make("Sign", typeof(Renderer), typeof(WaitThenDisable));
		var marker = Make("Mission1Marker", typeof(GUITexture));
		marker.guiTexture.enabled = false;
		Make("ObjectiveBeep", typeof(AudioSource));
		var cue = Make("Cue", typeof(WaitThenAnimate), typeof(WaitThenAudio), typeof(Mission1ObjectiveMarker), typeof(WaitThenLoad));
		cue.GetComponent<WaitThenAnimate>().animateObject = dancer;
		cue.GetComponent<WaitThenAudio>().soundObject = singer;
		Host.Frame();
		Assert.True(texture.guiTexture.enabled);

		// The marker must appear between 2.9 and 3.1 s, together with the beep and the sign being
		// hidden.
		Host.Run(2.9f);
		Assert.False(marker.guiTexture.enabled);
		Host.Run(0.2f);
		Assert.True(marker.guiTexture.enabled);
		Assert.True(GameObject.Find("ObjectiveBeep").audio.isPlaying);
		Assert.False(sign.renderer.enabled);
		Assert.False(dancer.animation.isPlaying || singer.audio.isPlaying);
		// By 6.1 s in total, both the animation and the audio are playing.
		Host.Run(3);
		Assert.True(dancer.animation.isPlaying && singer.audio.isPlaying);
		// At 2.9 + 0.2 + 3 + 54 = 60.1 s the level load has happened.
		Host.Run(54);
		Assert.Equal("SurvivalMenu", Application.loadedLevelName);
	}
}
