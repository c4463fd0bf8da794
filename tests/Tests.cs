/*
 * Tests the share and invite posts by redirecting Console output into a StringWriter that each
 * test instance owns.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
	readonly StringWriter log = new StringWriter();

	public Tests() { Console.SetOut(log); }

	[Fact]
	public void ShareBragPostsStarsAndLevel()
	{
		new GameObject("LevelLoader").AddComponent<LevelLoader>().level = 4;
		// This first share runs before any Board is added, so its post is expected to say 0 stars.
		FBShare.ShareBrag();
		new GameObject("Board").AddComponent<Board>().star = 3;
		FBShare.ShareBrag();
		string posts = log.ToString();
		Assert.Contains("earned 0 stars when completing level 4", posts);
		Assert.Contains("earned 3 stars when completing level 4", posts);
		Assert.Contains("sharing/share.php", posts);
	}

	[Fact]
	public void AppInviteSendsInviteLink()
	{
		FBInvite.AppInvite();
		Assert.Contains("sharing/invite.php", log.ToString());
	}
}
