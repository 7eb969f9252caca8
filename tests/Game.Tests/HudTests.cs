/*
 * Checks HUD components after one frame. Distance markers turn a world distance into a
 * whole-number label. The cash, end-screen and difficulty texts read saved PlayerPrefs values, and
 * the grenade counts are written back to PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class HudTests : World
{
	[Fact]
	public void DistanceMarkersShowWholeUnitsToTheCameraOrTheirTarget()
	{
		var camera = Tagged("Main Camera", "MainCamera", typeof(Camera));
		camera.transform.position = new Vector3(0, 0, 12.6f);
		var label = Make("Label", typeof(TextMesh));
		var marker = Make("Marker", typeof(Distance));
		marker.GetComponent<Distance>().distanceTextMesh = label.GetComponent<TextMesh>();
		var other = Make("Other Label", typeof(TextMesh));
		var newer = Make("Newer Marker", typeof(DistanceNew));
		newer.GetComponent<DistanceNew>().distanceTextMesh = other.GetComponent<TextMesh>();
		newer.GetComponent<DistanceNew>().target = camera.transform;
		newer.transform.position = new Vector3(0, 0, 10);
		Host.Frame();
		// The camera sits 12.6 units from the first marker at the origin, so its label reads 13.
		// The second marker at z 10 measures to its target, the camera, which gives 2.6 and shows
		// as 3.
		Assert.Equal("13", Text(label));
		Assert.Equal("3", Text(other));
	}

	[Fact]
	public void CashGrenadesAndTheEndScreenShowSavedValues()
	{
		PlayerPrefs.SetInt("TotalCash", 250);
		PlayerPrefs.SetInt("WaveNumber", 7);
		PlayerPrefs.SetInt("Hard", 1);
		var money = Make("MoneyText", typeof(TextMesh));
		var finale = Make("WaveFinale", typeof(TextMesh));
		var end = Make("End", typeof(TextMesh), typeof(WaveNumber));
		Make("HUD", typeof(ScreenCash), typeof(SetGrenades));
		Host.Frame();
		Assert.Equal("$250", Text(money));
		Assert.Equal("You Reached Wave 7", Text(end));
		Assert.Equal("Difficulty: Hero", Text(finale));
		Assert.Equal(5, PlayerPrefs.GetInt("GrenadesPulse"));
		Assert.Equal(5, PlayerPrefs.GetInt("MineTwo"));
	}
}
