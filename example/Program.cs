// The example host does the engine's part for the app's scene: it builds the scene, runs a first frame
// as the app shows it, then reads clicks typed as Class.method, one a line, and after each runs the
// frame loop for a few simulated seconds, printing what changed.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

const double SecondsPerClick = 4;

var scene = AppScene.Build();
bool quit = false;
Application.quitting += () => quit = true;
var shown = Engine.Objects.ToDictionary(obj => obj, obj => obj.activeSelf);
var framesDrawn = new Dictionary<Texture, int>();
float clickTime = 0;

Frame();
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
	if (line.Trim().Length == 0)
		continue;
	if (Console.IsInputRedirected)
		Console.WriteLine("> " + line);
	clickTime = Time.time;
	var missing = scene.Click(line);
	if (missing != null)
	{
		Console.WriteLine(missing);
		continue;
	}
	Report();
	for (int i = 0; i < SecondsPerClick / Engine.FrameTime && !quit; i++)
		Frame();
}

void Frame()
{
	Engine.RunFrame();
	var drawn = Engine.Drawn.DistinctBy(draw => draw.image).ToList();
	foreach (var texture in framesDrawn.Keys.Except(drawn.Select(draw => draw.image)).ToList())
	{
		Console.WriteLine($"{At()} stopped drawing {texture.name} after {framesDrawn[texture]} frames");
		framesDrawn.Remove(texture);
	}
	foreach (var (position, image) in drawn)
	{
		if (!framesDrawn.ContainsKey(image))
			Console.WriteLine($"{At()} drawing {image.name} at ({position.x}, {position.y}, {position.width}, {position.height})");
		framesDrawn[image] = framesDrawn.GetValueOrDefault(image) + 1;
	}
	Report();
}

// Prints each object shown, hidden or destroyed since the last report.
void Report()
{
	foreach (var obj in shown.Keys.ToList())
	{
		if (!Engine.Objects.Contains(obj))
		{
			Console.WriteLine($"{At()} destroyed {obj.name}");
			shown.Remove(obj);
		}
		else if (obj.activeSelf != shown[obj])
		{
			Console.WriteLine($"{At()} {(obj.activeSelf ? "shown" : "hidden")} {obj.name}");
			shown[obj] = obj.activeSelf;
		}
	}
}

string At() => $"[+{Time.time - clickTime:0.00} s]";
