// Stand-in for the device: opening a URL, loading a scene by name, quitting and the activity
// indicator. Nothing is opened or loaded: each call prints one line saying what the device would do.
using System;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>Raised when the app quits.</summary>
		public static event Action quitting;

		public static void OpenURL(string url) => Console.WriteLine($"Application.OpenURL(\"{url}\")");

		public static void LoadLevel(string name) => Console.WriteLine($"Application.LoadLevel(\"{name}\")");

		public static void Quit()
		{
			Console.WriteLine("Application.Quit()");
			quitting?.Invoke();
		}
	}

	public static class Handheld
	{
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) => Console.WriteLine($"Handheld.SetActivityIndicatorStyle({style})");

		public static void StartActivityIndicator() => Console.WriteLine("Handheld.StartActivityIndicator()");
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large = 0
	}
}
