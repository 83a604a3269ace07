using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene for the process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test gets the example host's scene, built afresh, and clicks it as the host does.</summary>
public abstract class SceneTest
{
	/// <summary>
	/// Each chapter class, the pages it steps through, and the key that finishing it saves: the next
	/// chapter's, for chapters 1 to 41, in the order of the lock overlays.
	/// </summary>
	protected static readonly (string name, int pages, string savedKey)[] Chapters =
	{
		("First", 4, "Second"), ("Second", 3, "Third"), ("Three", 4, "four"), ("Four", 2, "five"),
		("Fifth", 4, "six"), ("Sixth", 2, "seven"), ("Seventh", 3, "eight"), ("Eight", 3, "nine"),
		("Ninth", 2, "ten"), ("Tenth", 2, "eleven"), ("Eleventh", 2, "twelve"), ("Twelve", 3, "thirteen"),
		("Thirteen", 2, "fourteen"), ("Fourteen", 2, "fifteen"), ("Fifteen", 3, "sixteen"), ("Sexteen", 2, "seventeen"),
		("Seventeen", 3, "eighteen"), ("Eighteen", 3, "ninteen"), ("Ninteen", 2, "twenty"), ("Twenty", 2, "twentyone"),
		("TwentyOne", 6, "twentytwo"), ("TwentyTwo", 3, "twentythree"), ("TwentyThree", 2, "twentyfour"), ("TwentyFour", 3, "twentyfive"),
		("TwentyFive", 4, "twentysix"), ("TwentySix", 3, "twentyseven"), ("TwentySeven", 2, "twentyeight"), ("TwentyEight", 2, "twentynine"),
		("TwentyNine", 6, "thirty"), ("Thirty", 2, "thirtyone"), ("ThirtyOne", 5, "thirtytwo"), ("ThirtyTwo", 6, "thirtythree"),
		("ThirtyThree", 4, "thirtyfour"), ("ThirtyFour", 6, "thirtyfive"), ("ThirtyFive", 2, "thirtysix"), ("ThirtySix", 4, "thirtyseven"),
		("ThirtySeven", 2, "thirtyeight"), ("ThirtyEight", 2, "thirtynine"), ("ThirtyNine", 2, "fourty"), ("Fourty", 3, "fourtyone"),
		("FourtyOne", 3, "fourtytwo"), ("FourtyTwo", 2, null), ("pechidaksath", 7, null), ("sakaatksath", 6, null),
		("seerioksath", 3, null), ("tooliyeksath", 3, null), ("warzishksath", 17, null),
	};

	protected static readonly Rect FullScreen = new Rect(0, 0, Screen.width, Screen.height);

	protected AppScene scene = AppScene.Build();

	protected void Click(string line) => Assert.Null(scene.Click(line));

	/// <summary>What the stand-ins print while the click runs.</summary>
	protected string Output(string line)
	{
		var output = new StringWriter();
		var console = Console.Out;
		Console.SetOut(output);
		try
		{
			Click(line);
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString().Trim();
	}

	/// <summary>Runs frames until the texture is no longer drawn over the whole screen; the frames it was drawn in.</summary>
	protected static int FramesDrawing(Texture texture)
	{
		int frames = 0;
		for (Engine.RunFrame(); frames < 1000 && Engine.Drawn.Contains((FullScreen, texture)); Engine.RunFrame())
			frames++;
		return frames;
	}

	/// <summary>The indices of the objects shown, comma-separated.</summary>
	protected static string Shown(GameObject[] objects) =>
		string.Join(",", Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf));
}
