// Stand-in for Unity Ads (namespace UnityEngine.Advertisements): prints each call and shows no ad.
// An ad is ready only after Initialize and until it is shown.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready;

		public static void Initialize(string gameId)
		{
			Console.WriteLine("Advertisement.Initialize");
			ready = true;
		}

		public static bool IsReady()
		{
			Console.WriteLine("Advertisement.IsReady " + ready);
			return ready;
		}

		public static void Show()
		{
			Console.WriteLine("Advertisement.Show");
			ready = false;
		}
	}
}
