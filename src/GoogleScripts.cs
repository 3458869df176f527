/*
 * Activates the Google Play Games platform as Unity's Social backend at start and signs the local
 * user in if not already signed in. The two public methods open the achievements or leaderboard
 * screens, and only do so once the user is authenticated.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;

public class GoogleScripts : MonoBehaviour
{
    static System.Action<bool> callOnDone;

    // Use this for initialization
    void Start()
    {
        // Activation must come before the Social calls below so that they go through Play Games.
        PlayGamesPlatform.Activate();
        PlayGamesPlatform.DebugLogEnabled = true;

        if (!Social.localUser.authenticated)
            Social.localUser.Authenticate((bool success) =>
            {
            });
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Achievements()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowAchievementsUI();
        } else
        {
        }

    }

    public void LeaderBoard()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowLeaderboardUI();
        } else
        {
        }
    }
}
