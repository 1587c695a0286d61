// Plays Unity's part for the menu: builds the scene as the Inspector would, presses the buttons, runs the frames.
using System;
using UnityEngine;

// The first two arguments set the screen size; each later one names a public MenuPopup method to
// press, in order.
Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
var camera = new MenuCamControl();
camera.setMount(new Transform { position = new Vector3(0, 2, -4), rotation = new Quaternion(0, 0.6f, 0, 0.8f) });
var title = new ResolutionFixer { MainCamera = camera.transform, WorkingXorRatio = 4, WorkingYorRatio = 3, ChangeX = true };
title.transform.position = new Vector3(3, 0, 5);
title.Start();
Console.WriteLine($"title scale x {title.transform.localScale.x}, position x {title.transform.position.x}");
var popup = new MenuPopup { restartPopupCanvas = new Canvas(), exitPopupCanvas = new Canvas() };
foreach (var button in args[2..])
{
	// An unmatched name makes GetMethod return null, so Invoke throws.
	typeof(MenuPopup).GetMethod(button).Invoke(popup, null);
	Console.WriteLine($"{button}: restart {popup.restartPopup}, exit {popup.exitPopup}");
}
var background = new ScrollingTexture();
var renderer = new Renderer();
background.components.Add(renderer);
// Runs about fifty frames 0.02 apart; the 1.01 bound keeps float drift from dropping the frame
// near 1. The camera updates before the background each frame.
for (Time.time = 0.02f; Time.time < 1.01f; Time.time += 0.02f)
{
	camera.Update();
	background.FixedUpdate();
}
var p = camera.transform.position;
var r = camera.transform.rotation;
var o = renderer.material.mainTextureOffset;
Console.WriteLine($"camera ({p.x}, {p.y}, {p.z}) ({r.x}, {r.y}, {r.z}, {r.w}), offset ({o.x}, {o.y})");
