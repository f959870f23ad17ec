// Stand-in for the ad SDK's Unity plugin (AppodealAds.Unity.Api.Appodeal): only what the project's demo class calls.
// No ad network can be reached here, so no ad is ever shown; each request says so on the console.
using System;

namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		public const int INTERSTITIAL = 3;

		// Asks for an ad of the given types; answers whether one was shown.
		public static bool show(int adTypes)
		{
			Console.WriteLine("Appodeal stand-in: show(" + adTypes + "): no ad network here, no ad shown.");
			return false;
		}
	}
}
