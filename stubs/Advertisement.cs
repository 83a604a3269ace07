// Stand-in for the ad service: no ad is fetched or shown; each call prints one line saying that an ad was shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() => Console.WriteLine("Advertisement.Show()");
	}
}
