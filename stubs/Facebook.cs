// Plain stand-in for the Facebook SDK for Unity: no network, each call answers its callback at once.
using System;

namespace Facebook.Unity;

public delegate void FacebookDelegate<T>(T result);

public interface IResult { string Error { get; } string RawResult { get; } }
public interface IShareResult : IResult { }
public interface IAppInviteResult : IResult { }

class Result : IShareResult, IAppInviteResult
{
	public string Error => null;
	public string RawResult { get; set; }
}

public static class FB
{
	public static void ShareLink(Uri link, string title, string description, Uri photo, FacebookDelegate<IShareResult> callback) =>
		callback(new Result { RawResult = link + " " + title + " " + description });

	public static class Mobile
	{
		public static void AppInvite(Uri link, Uri image, FacebookDelegate<IAppInviteResult> callback) =>
			callback(new Result { RawResult = link + " " + image });
	}
}
