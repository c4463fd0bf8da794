/*
 * Opens the Facebook mobile app-invite dialog with a fixed link and image, then logs either the
 * result or its error.
 */
using System;
using UnityEngine;
using Facebook.Unity;

public static class FBInvite {
	static FacebookDelegate<IAppInviteResult> appInviteDelegate;

	public static void AppInvite()
	{
		Uri appLinkUrl = new Uri("http://game-share.example/jelly_crush/sharing/invite.php");
		Uri imageUrl = new Uri("http://game-share.example/jelly_crush/sharing/share.png");
		// Builds the callback delegate once and reuses it on later invites.
		if(appInviteDelegate == null){
			appInviteDelegate = AppInviteCallback;
		}


		FB.Mobile.AppInvite(appLinkUrl, imageUrl, appInviteDelegate);

	}

	private static void AppInviteCallback(IAppInviteResult result)
	{
		Debug.Log("AppInviteCallback");
		// An error ends the callback before the raw result is logged.
		if (result.Error != null)
		{
			Debug.LogError(result.Error);
			return;
		}
		Debug.Log(result.RawResult);
	}
}
