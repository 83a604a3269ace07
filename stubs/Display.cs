// Stand-in for the Unity engine: the screen, IMGUI drawing and textures. Nothing is rendered: what a
// frame draws is kept in Engine.Drawn, so the example host and the tests can read it. Not Unity's code.
namespace UnityEngine
{
	/// <summary>The stand-in display, a phone held upright.</summary>
	public static class Screen
	{
		public static int width => 1080;

		public static int height => 1920;

		/// <summary>Seconds of no touch before the screen dims, or a SleepTimeout value.</summary>
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;

		public const int SystemSetting = -2;
	}

	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image) => Engine.Draw(position, image);
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public float x { get; }

		public float y { get; }

		public float width { get; }

		public float height { get; }
	}

	public class Texture : Object
	{
		public int width { get; protected set; }

		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
