/*
 * Builds small scenes whose scripts call the ad, leaderboard and sharing plugins, then reads each
 * plugin's recorded request list to check what was asked for and in what order. AdScenes puts the
 * Admob script in scene 0 and a Titles-tagged texture in scenes 1 to 40, and Load moves between
 * scenes and runs briefly. Garage sets up scene 6 with the leaderboard and like buttons. The
 * managers' Raise methods deliver the services' replies back to the scripts.
 */
using UnityEngine;
using Xunit;

/// <summary>Ads (Admob, kept across scenes), leaderboards and sharing from the garage (scene 6).</summary>
public class ServicesTests : Host
{
	static void Load(int level)
	{
		Application.LoadLevel(level);
		Engine.Run(0.04f);
	}

	// The title scene holds Admob; every other scene has a "Titles" texture.
	static void AdScenes()
	{
		// Only scene 0 holds Admob, so every later request comes from that one object as it is
		// carried across loads.
		Engine.Scenes[0] = () => Object("Admob", typeof(Admob));
		for (int i = 1; i <= 40; i++)
			Engine.Scenes[i] = () => Texture("title_texture").tag = "Titles";
		Engine.Start(0);
		// One frame lets Admob start in scene 0 before the first load.
		Engine.Frame();
	}

	static bool TitleShown() { return Find("title_texture").guiTexture.enabled; }

	[Fact]
	public void AdmobKeepsItsBannerAcrossScenesAndRequestsInterstitials()
	{
		AdScenes();
		Load(1);
		// Scene 1 only hides the banner; the banner is first created, and an interstitial
		// requested, on reaching scene 6.
		Assert.Equal(new[] { "init", "hideBanner true" }, AdMobAndroid.requests);
		Load(6);
		Assert.Equal(new[] { "init", "hideBanner true", "createBanner", "requestInterstital" }, AdMobAndroid.requests);
		Assert.True(TitleShown());

		// A received ad hides the title texture on the next frame; a failed one shows it again
		// further down.
		AdMobAndroidManager.RaiseReceivedAd();
		Engine.Frame();
		Assert.False(TitleShown());
		AdMobAndroidManager.RaiseInterstitialReceived();
		Assert.Equal("displayInterstital", AdMobAndroid.requests[^1]);

		// Coming back to scene 6 only unhides the banner; it is not created again and no
		// interstitial is requested.
		AdMobAndroid.requests.Clear();
		Load(6);
		Assert.Equal(new[] { "hideBanner false" }, AdMobAndroid.requests);
		Assert.False(TitleShown());
		// A chartAd of 2 on tournament screen 7 requests an interstitial and resets the count to
		// 0.
		resultat_temps.chartAd = 2;
		Load(7);
		Assert.Equal(new[] { "hideBanner false", "hideBanner false", "requestInterstital" }, AdMobAndroid.requests);
		Assert.Equal(0, resultat_temps.chartAd);

		AdMobAndroidManager.RaiseFailedToReceiveAd("no fill");
		Engine.Frame();
		Assert.True(TitleShown());
		// After a failed ad, the next load creates a new banner.
		Load(8);
		Assert.Equal("createBanner", AdMobAndroid.requests[^1]);

		// Setting the remove-ads flag destroys Admob on the next frame; after that, loads add no
		// requests and no errors are logged.
		GMS_store.boughtbaniere = 1;
		Engine.Frame();
		Assert.Null(Find("Admob"));
		int count = AdMobAndroid.requests.Count;
		Load(9);
		Assert.Equal(count, AdMobAndroid.requests.Count);
		Assert.Empty(Engine.Errors);
	}

	[Theory]
	[InlineData(1, 0, "init,hideBanner true")]
	[InlineData(25, 0, "init,createBanner")]
	[InlineData(25, 1, "init")]
	public void TheBannerIsHiddenInTheFirstTwoScenesAndNeverMadeOnceAdsAreRemoved(int level, int removed, string requests)
	{
		// The flag is set before AdScenes, so Admob sees it from its first frame: only init is
		// sent and the object is gone.
		GMS_store.boughtbaniere = removed;
		AdScenes();
		Load(level);
		Assert.Equal(requests, string.Join(",", AdMobAndroid.requests));
		Assert.Equal(removed == 0, Find("Admob") != null);
	}

	[Theory]
	[InlineData(7, 2, true)]
	[InlineData(22, 2, true)]
	[InlineData(23, 3, true)]
	[InlineData(27, 2, true)]
	[InlineData(28, 2, true)]
	[InlineData(28, 1, false)]
	[InlineData(8, 2, false)]
	public void TournamentScreensRequestAnInterstitialOnceChartAdReachesTwo(int level, int chartAd, bool requested)
	{
		// Only the five tournament screens check chartAd, and only from 2 up; otherwise the count
		// keeps the value set here.
		AdScenes();
		resultat_temps.chartAd = chartAd;
		Load(level);
		Assert.Equal(requested, AdMobAndroid.requests.Contains("requestInterstital"));
		Assert.Equal(requested ? 0 : chartAd, resultat_temps.chartAd);
	}

	static void Garage()
	{
		// The three values set on the like button come back under name, caption and picture in the
		// share checked below.
		Engine.Scenes[6] = () =>
		{
			Texture("leaderboards", typeof(Leaderboards));
			v like = Texture("LikeButton", typeof(v)).GetComponent<v>();
			like.Name = "Street Drag";
			like.Caption = "My best time";
			like.IconLink = "https://example.org/icon.png";
		};
		Engine.Start(6);
		Engine.Frame();
	}

	[Fact]
	public void LeaderboardsSignInFirstThenShowBoardsAndAchievements()
	{
		Garage();
		Tap("leaderboards");
		// Without sign-in, the first tap authenticates and reloads data; once signed in, a tap
		// shows achievements and then leaderboards, as requests 3 and 4.
		Assert.Equal(new[] { "authenticate", "reloadAchievementAndLeaderboardData" }, PlayGameServices.requests);
		PlayGameServices.signedIn = true;
		Tap("leaderboards");
		Assert.Equal(new[] { "showAchievements", "showLeaderboards" }, PlayGameServices.requests.GetRange(2, 2));
	}

	[Fact]
	public void LikeLogsInWithoutASessionAndSharesWithOne()
	{
		Garage();
		Tap("LikeButton");
		// With no valid session the tap starts login and the activity indicator, and the
		// session-opened event stops the indicator.
		Assert.Equal(new[] { "init", "login" }, FacebookAndroid.requests);
		Assert.True(Handheld.activityIndicator);
		FacebookManager.Raise("sessionOpenedEvent", null);
		Assert.False(Handheld.activityIndicator);

		FacebookAndroid.sessionValid = true;
		Tap("LikeButton");
		Assert.Equal("showFacebookShareDialog", FacebookAndroid.requests[^1]);
		// The share is only the third request, because a valid session skips init and login.
		Assert.Equal(3, FacebookAndroid.requests.Count);
		Assert.Equal("https://play.google.com/store/apps/details?id=com.Norvanor.StreetDrag3DLite", FacebookAndroid.lastShare["link"]);
		Assert.Equal(new object[] { "Street Drag", "My best time", "https://example.org/icon.png" }, new[] { FacebookAndroid.lastShare["name"], FacebookAndroid.lastShare["caption"], FacebookAndroid.lastShare["picture"] });
		Assert.NotEmpty((string) FacebookAndroid.lastShare["description"]);
		Assert.True(Handheld.activityIndicator);
	}

	[Theory]
	[InlineData("sessionOpenedEvent", null)]
	[InlineData("loginFailedEvent", null)]
	[InlineData("dialogCompletedWithUrlEvent", "url")]
	[InlineData("dialogFailedEvent", null)]
	[InlineData("graphRequestCompletedEvent", "result")]
	[InlineData("graphRequestFailedEvent", null)]
	[InlineData("facebookComposerCompletedEvent", true)]
	[InlineData("reauthorizationFailedEvent", null)]
	[InlineData("reauthorizationSucceededEvent", null)]
	[InlineData("shareDialogFailedEvent", null)]
	[InlineData("shareDialogSucceededEvent", null)]
	public void EachFacebookEventStopsTheActivityIndicator(string name, object argument)
	{
		// Every listed event, given an argument of the kind it carries, must clear the indicator
		// without raising an error.
		Garage();
		Tap("LikeButton");
		Assert.True(Handheld.activityIndicator);
		FacebookManager.Raise(name, argument);
		Assert.False(Handheld.activityIndicator);
		Assert.Empty(Engine.Errors);
	}
}
