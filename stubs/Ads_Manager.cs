// Stand-in for the ad service: prints a line where an ad is asked for.
using System;

public static class Ads_Manager {
	public static void ADMOB_INT_REQUEST() { Console.WriteLine("interstitial requested"); }
	public static void ShowInterstitial() { Console.WriteLine("interstitial shown"); }
}
