/*
 * Drives three src scripts by hand against the UnityEngine stubs: each test sets the static Input
 * and Time state, calls Update, then compares rounded vector strings or the loaded level name.
 */
using System;
using UnityEngine;
using Xunit;

// Input, Time and Application are static, so every test stays in this one class.
public class Tests
{
	[Fact]
	public void CameraYawsThenPitchesByTotalsAndFliesAtMSpeed()
	{
		var camera = new cameraMove();
		Input.axes = new() { ["Mouse X"] = 30, ["Mouse Y"] = 10, ["Vertical"] = 1, ["Horizontal"] = 1 };
		Time.deltaTime = 0.5f;
		camera.Update();
		camera.Update();
		Assert.Equal("(0, 0.87, -0.5)", camera.transform.forward.ToString());
		Assert.Equal("(-1.34, 13.66, -15)", camera.transform.position.ToString());
	}

	[Theory]
	[InlineData(typeof(loadinglevel10), 10)]
	[InlineData(typeof(loadinglevel11), 11)]
	[InlineData(typeof(loadinglevel12), 12)]
	[InlineData(typeof(loadinglevel13), 13)]
	[InlineData(typeof(loadinglevel14), 14)]
	[InlineData(typeof(loadinglevel15), 15)]
	public void LoadingScreenLoadsItsLevelOnceCountdownRunsOut(Type screenType, int level)
	{
		dynamic screen = Activator.CreateInstance(screenType);
		screen.countdown = 0.25f;
		Time.deltaTime = 0.1f;
		// Cleared because earlier cases leave their level in this shared static.
		Application.loadedLevelName = null;
		screen.Update();
		// The countdown goes 0.25, then 0.15, then 0.05, so no level is loaded yet; the third step
		// takes it below zero.
		screen.Update();
		Assert.Null(Application.loadedLevelName);
		screen.Update();
		Assert.Equal("SceneGame level " + level, Application.loadedLevelName);
	}

	[Fact]
	public void RotationSpinsInDegreesPerSecond()
	{
		var spinner = new rotation { y = 90 };
		Time.deltaTime = 0.5f;
		spinner.Update();
		// Two half-second steps at 90 per second make 90 degrees of yaw, turning forward from +z
		// to +x.
		spinner.Update();
		Assert.Equal("(1, 0, 0)", spinner.transform.forward.ToString());
	}
}
