// Stand-in for the Google Play game services plug-in: never signed in unless a test signs in; the
// scores and achievements the game sends are recorded.
using System.Collections.Generic;

public class GPGPlayerInfo
{
	public string avatarUrl;
	public override string ToString() { return "GPGPlayerInfo"; }
}

public static class PlayGameServices
{
	// Host: a test's own sign-in, and what the game sent, in order.
	public static bool signedIn;
	public static readonly List<string> requests = new List<string>();
	public static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
	public static readonly List<string> achievements = new List<string>();

	public static bool isSignedIn() { return signedIn; }
	public static void authenticate() { requests.Add("authenticate"); }
	public static GPGPlayerInfo getLocalPlayerInfo() { return new GPGPlayerInfo(); }
	public static void loadProfileImageForUri(string uri) { requests.Add("loadProfileImageForUri"); }
	public static void reloadAchievementAndLeaderboardData() { requests.Add("reloadAchievementAndLeaderboardData"); }
	public static void showAchievements() { requests.Add("showAchievements"); }
	public static void showLeaderboards() { requests.Add("showLeaderboards"); }
	public static void submitScore(string leaderboardId, long score) { scores[leaderboardId] = score; }
	public static void unlockAchievement(string achievementId, bool showsCompletionNotification) { achievements.Add(achievementId); }
}
