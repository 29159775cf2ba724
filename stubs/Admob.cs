// Stand-in for the AdMob plugin (namespace admob): prints each call and shows no ad. The
// interstitial is ready only after loadInterstitial and until it is shown.
using System;

namespace admob
{
	public class AdSize
	{
		public AdSize(int width, int height)
		{
		}
	}

	public enum AdPosition
	{
		BOTTOM_LEFT
	}

	public class Admob
	{
		static readonly Admob instance = new Admob();
		bool ready;

		public static Admob Instance() => instance;

		public void initAdmob(string bannerId, string interstitialId) => Console.WriteLine("Admob.initAdmob");

		public void loadInterstitial()
		{
			Console.WriteLine("Admob.loadInterstitial");
			ready = true;
		}

		public bool isInterstitialReady()
		{
			Console.WriteLine("Admob.isInterstitialReady " + ready);
			return ready;
		}

		public void showInterstitial()
		{
			Console.WriteLine("Admob.showInterstitial");
			ready = false;
		}

		public void showNativeBannerRelative(AdSize size, AdPosition position, int marginY, string adUnitId, string name) => Console.WriteLine("Admob.showNativeBannerRelative " + name);

		public void removeNativeBanner(string name) => Console.WriteLine("Admob.removeNativeBanner " + name);
	}
}
