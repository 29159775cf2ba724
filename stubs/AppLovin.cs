// Stand-in for the AppLovin SDK (AppLovin): prints each call and shows no ad. The interstitial is
// ready only after PreloadInterstitial and until it is shown.
using System;

public static class AppLovin
{
	static bool ready;

	public static void SetSdkKey(string sdkKey) => Console.WriteLine("AppLovin.SetSdkKey");
	public static void InitializeSdk() => Console.WriteLine("AppLovin.InitializeSdk");

	public static void PreloadInterstitial()
	{
		Console.WriteLine("AppLovin.PreloadInterstitial");
		ready = true;
	}

	public static bool IsIncentInterstitialReady()
	{
		Console.WriteLine("AppLovin.IsIncentInterstitialReady " + ready);
		return ready;
	}

	public static void ShowInterstitial()
	{
		Console.WriteLine("AppLovin.ShowInterstitial");
		ready = false;
	}
}
