// Stand-in for the share plug-in: nothing is sent; each call prints one line with the title and URL the device would share.
using System;

public static class SocialNetworks
{
	public static void ShareURL(string title, string url) => Console.WriteLine($"SocialNetworks.ShareURL(\"{title}\", \"{url}\")");
}
