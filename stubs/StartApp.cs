// Stand-in for the StartApp SDK (namespace StartApp): prints each call and shows no ad, splash
// included. An ad is ready only after loadAd and until it is shown.
using System;

namespace StartApp
{
	public static class StartAppWrapper
	{
		static bool ready;

		public static void init() => Console.WriteLine("StartAppWrapper.init");

		public static void loadAd()
		{
			Console.WriteLine("StartAppWrapper.loadAd");
			ready = true;
		}

		public static void showAd()
		{
			Console.WriteLine("StartAppWrapper.showAd" + (ready ? "" : " (none loaded)"));
			ready = false;
		}

		public static void showSplash() => Console.WriteLine("StartAppWrapper.showSplash");
	}
}
