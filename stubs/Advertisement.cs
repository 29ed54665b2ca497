/*
 * Stand-in for Unity Ads (UnityEngine.Advertisements), not the real ad service: no ad network here.
 * Show prints a line and reports the ad as watched to the end.
 */
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		internal static bool initialized;

		public static bool isSupported {
			get { return true; }
		}

		public static void Initialize(string appId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady()
		{
			return initialized;
		}

		public static bool IsReady(string zoneId)
		{
			return initialized;
		}

		public static void Show()
		{
			Show(null, null);
		}

		public static void Show(string zoneId, ShowOptions options)
		{
			Console.WriteLine("Unity Ads: ad shown");
			if (options != null && options.resultCallback != null)
				options.resultCallback(ShowResult.Finished);
		}
	}
}
