// Stand-in for the Heyzap SDK (namespace Heyzap): prints each call and shows no ad. The
// interstitial is available only after Fetch and until it is shown.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public static void Start(string publisherId, int options) => Console.WriteLine("HeyzapAds.Start");
	}

	public static class HZInterstitialAd
	{
		static bool available;

		public static void Fetch()
		{
			Console.WriteLine("HZInterstitialAd.Fetch");
			available = true;
		}

		public static bool IsAvailable()
		{
			Console.WriteLine("HZInterstitialAd.IsAvailable " + available);
			return available;
		}

		public static void Show()
		{
			Console.WriteLine("HZInterstitialAd.Show");
			available = false;
		}
	}
}
