// Stand-in for the AdMob Android plug-in: records the banner and interstitial requests; no ad arrives
// unless a test raises an event.
using System;
using System.Collections.Generic;

public enum AdMobAdPlacement { TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

public enum AdMobAndroidAd { phone320x50 }

public static class AdMobAndroid
{
	// Host: what the game asked for, in order ("init", "createBanner", "hideBanner true", ...).
	public static readonly List<string> requests = new List<string>();
	public static void init(string publisherId) { requests.Add("init"); }
	public static void createBanner(string adUnitId, AdMobAndroidAd type, AdMobAdPlacement placement) { requests.Add("createBanner"); }
	public static void hideBanner(bool shouldHide) { requests.Add("hideBanner " + shouldHide.ToString().ToLower()); }
	public static void destroyBanner() { requests.Add("destroyBanner"); }
	public static void requestInterstital(string adUnitId) { requests.Add("requestInterstital"); }
	public static void displayInterstital() { requests.Add("displayInterstital"); }
}

public static class AdMobAndroidManager
{
	public static event Action receivedAdEvent;
	public static event Action<string> failedToReceiveAdEvent;
	public static event Action interstitialReceivedAdEvent;

	// Host: a test's own call raises the events.
	public static void RaiseReceivedAd() { if (receivedAdEvent != null) receivedAdEvent(); }
	public static void RaiseFailedToReceiveAd(string error) { if (failedToReceiveAdEvent != null) failedToReceiveAdEvent(error); }
	public static void RaiseInterstitialReceived() { if (interstitialReceivedAdEvent != null) interstitialReceivedAdEvent(); }
}
