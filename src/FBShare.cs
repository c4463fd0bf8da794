/*
 * Shares a brag link on Facebook: ShareBrag reads the star count from a "Board" object and the
 * level from LevelLoader, writes them into a title and description, and passes these to
 * FB.ShareLink with a cached callback that logs the outcome.
 */
using UnityEngine;
using Facebook.Unity;
using System;

public static class FBShare
{
    private static FacebookDelegate<IShareResult> shareDelegate;
    private static readonly string ServerURL = "http://share-server.example/jelly_crush/";

    public static void ShareBrag()
    {
        string link = ServerURL + "sharing/share.php";
        // Star stays 0 when the scene has no "Board" object, so the text then says "0 stars".
        int star = 0;
        if (GameObject.Find("Board"))
        {
            star = GameObject.Find("Board").GetComponent<Board>().star;
        }
        int level = LevelLoader.instance.level;
        Uri linkUri = new Uri(link);
        string title = "Checkout my score!";
        string description = "I am on a roll! I earned " + star.ToString() + " stars when completing level " + level.ToString() + " in Cookie Blast Mania! Play for free and see how you measure up!";

        // The callback delegate is created on the first share and reused after that.
        if (shareDelegate == null)
        {
            shareDelegate = ShareCallback;
        }

        FB.ShareLink(
            linkUri,
            title,
            description,
            null,
            shareDelegate
            );
    }

    private static void ShareCallback(IShareResult result)
    {
        Debug.Log("ShareCallback");
        // On failure only the error is logged. RawResult is logged only on success.
        if (result.Error != null)
        {
            Debug.LogError(result.Error);
            return;
        }
        Debug.Log(result.RawResult);
    }
}
