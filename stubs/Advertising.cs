// Stand-in for the ad service: names each ad instead of showing it.
using static System.Console;

namespace Advertising;

public enum AdType { Banner }

public static class AdCernel
{
	public static void ShowBanner(AdType type) => WriteLine($"ad: {type}");
	public static void ShowRewardedVideo() => WriteLine("ad: rewarded video");
	public static void ShowInterstitial() => WriteLine("ad: interstitial");
}
