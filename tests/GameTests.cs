/*
 * Rebuilds the game for each test, steps it frame by frame, and checks the results: camera tilt
 * and vibration, field-of-view range, spinner angle, the player's knockout with health holding
 * afterwards, and a fireball that passes the player and hits only the AI.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Program;

public class GameTests {

	/// <summary>
	/// Each run starts a fresh scene and records the rounded reading after every step.
	/// </summary>
	static int[] Run (int frames, System.Func<float> read)
	{
		Build();
		return Enumerable.Range(0, frames).Select(i => { Step(); return (int)System.MathF.Round(read()); }).ToArray();
	}

	[Fact]
	public void CameraShake ()
	{
		// Shifting by 180 and back maps angles into -180 to 180, so a tilt of 358 reads as -2.
		var tilt = Run(40, () => (cam.transform.rotation.eulerAngles.x + 180) % 360 - 180);
		Assert.Equal([-2, 2, 0], [tilt.Min(), tilt.Max(), tilt[^1]]);
		Assert.NotEqual(0, iPhoneUtils.vibrations);
	}

	[Fact]
	public void CameraZoom ()
	{
		var fov = Run(60, () => cam.fieldOfView);
		Assert.Equal([71, 49, 60], [fov.Max(), fov.Min(), fov[^1]]);
	}

	[Fact]
	public void Spinner ()
	{
		Assert.Equal(90, Run(20, () => spinner.transform.rotation.eulerAngles.Y)[^1]);
	}

	[Fact]
	public void AIKnocksThePlayerOutThenStops ()
	{
		var health = Run(300, () => player.Health);
		Assert.True(UserInterface.instance.IsEndGameMenuActive);
		Assert.Equal(health[^1], health[^90]);
	}

	[Fact]
	public void FireballPassesThePlayerAndHurtsTheAI ()
	{
		Run(20, () => 0);
		Assert.Equal([100, 85], [player.Health, ai.Health]);
		Assert.Contains(GameObject.scene, o => o.name == "Explosion(Clone)" && o.transform.position.Z > 3);
	}
}
