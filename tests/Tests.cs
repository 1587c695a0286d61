/*
 * Drives the menu scripts on the stub engine, one behaviour per test; tests that rely on the
 * shared static Screen or Time fields set them first.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void CameraGlidesATenthTowardItsMount()
	{
		var camera = new MenuCamControl();
		// The camera starts at the origin with identity rotation, and one Update should cover a
		// tenth of the way: position (1, 2, -3). Slerping toward (0, 1, 0, 0) at t 0.1 gives y =
		// sin 9° and w = sin 81°.
		camera.setMount(new Transform { position = new Vector3(10, 20, -30), rotation = new Quaternion(0, 1, 0, 0) });
		camera.Update();
		Assert.Equal(new Vector3(1, 2, -3), camera.transform.position);
		Assert.Equal(0.156434f, camera.transform.rotation.y, 5);
		Assert.Equal(0.987688f, camera.transform.rotation.w, 5);
	}

	[Fact]
	public void EachButtonOpensItsPopupAndItsNoButtonClosesOnlyIt()
	{
		var menu = new MenuPopup { restartPopupCanvas = new Canvas(), exitPopupCanvas = new Canvas() };
		(bool, bool, bool, bool) State() => (menu.restartPopup, menu.restartPopupCanvas.enabled, menu.exitPopup, menu.exitPopupCanvas.enabled);
		menu.NoButtonExit();
		menu.RestartMenu();
		Assert.Equal((true, true, false, false), State());
		menu.ExitMenu();
		menu.NoButtonRestart();
		Assert.Equal((false, false, true, true), State());
		menu.NoButtonExit();
		Assert.Equal((false, false, false, false), State());
	}

	[Theory]
	[InlineData("ChangeX", 1, 3, 3, 2)]
	[InlineData("ChangeY", 2, 6, 5, 5)]
	[InlineData("ChangeXRotated", 2, 1.5f, 3, 2)]
	[InlineData("ChangeYRotated", 4, 3, 5, 5)]
	public void StartFitsTheObjectToTheScreenAspect(string mode, float scaleX, float scaleY, float x, float y)
	{
		// A screen 500 wide and 750 high gives aspect 2/3, half the working 4/3. Each case halves
		// or doubles one scale and one offset from the camera at (1, -1), as ChangeX takes scale x
		// from 2 to 1 and x offset from 4 to 2.
		Screen.width = 500;
		Screen.height = 750;
		var fixer = new ResolutionFixer { MainCamera = new Transform { position = new Vector3(1, -1, 0) }, WorkingXorRatio = 4, WorkingYorRatio = 3 };
		typeof(ResolutionFixer).GetField(mode).SetValue(fixer, true);
		var transform = fixer.transform;
		transform.localScale = new Vector3(2, 3, 1);
		transform.position = new Vector3(5, 2, 0);
		fixer.Start();
		Assert.Equal((scaleX, scaleY, x, y), (transform.localScale.x, transform.localScale.y, transform.position.x, transform.position.y));
	}

	[Fact]
	public void BackgroundScrollsWithTime()
	{
		var background = new ScrollingTexture { scrollSpeed = 0.5f };
		var renderer = new Renderer();
		background.components.Add(renderer);
		Time.time = 2;
		background.FixedUpdate();
		Assert.Equal(new Vector2(1.8f, -1), renderer.material.mainTextureOffset);
	}
}
