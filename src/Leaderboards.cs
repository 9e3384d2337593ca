/*
 * Clicking the object signs the player in to Play Games services when signed out; once the player
 * is signed in, a click opens the achievement and leaderboard screens.
 */
using UnityEngine;

[System.Serializable]
public class Leaderboards : MonoBehaviour 
{
	public virtual void LeaderBoards()
	{
		if(!PlayGameServices.isSignedIn())
		{
			PlayGameServices.authenticate();
			GPGPlayerInfo pInfo = PlayGameServices.getLocalPlayerInfo();
			Debug.Log(pInfo);
			// The avatar image is requested only on Android, and only when the player info holds
			// an avatar URL.
			if(Application.platform == RuntimePlatform.Android && pInfo.avatarUrl != null)
				PlayGameServices.loadProfileImageForUri(pInfo.avatarUrl);
			PlayGameServices.reloadAchievementAndLeaderboardData();
		}
		else
		{
			PlayGameServices.showAchievements();
			PlayGameServices.showLeaderboards();
		}
	}

    public virtual void OnMouseDown()
    {
        LeaderBoards(); 
    }
}
