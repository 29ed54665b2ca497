/*
 * Stand-in for the Admob plug-in (AdmobMIRETRA, AdmobMIRETRA_Interstitial), not the real ad
 * service: no ad network here. Banners and interstitials are printed lines.
 */
using System;
using UnityEngine;

public class AdmobMIRETRA : MonoBehaviour
{
	public enum Rules
	{
		ALIGN_PARENT_BOTTOM,
		ALIGN_PARENT_LEFT,
		CENTER_VERTICAL
	}

	internal static bool bannerShown;

	/// <summary>
	/// The one in the scene, else null.
	/// </summary>
	public static AdmobMIRETRA _get()
	{
		return Engine.Find<AdmobMIRETRA>();
	}

	public static void _showBanner()
	{
		if (!bannerShown)
			Console.WriteLine("Admob: banner shown");
		bannerShown = true;
	}

	public static void _hideBanner()
	{
		if (bannerShown)
			Console.WriteLine("Admob: banner hidden");
		bannerShown = false;
	}

	public void setMargins(float horizontal, float vertical)
	{
		Console.WriteLine("Admob: margins " + horizontal + ", " + vertical);
	}

	public void setRules(Rules[] rules, int count)
	{
		Console.WriteLine("Admob: rules " + string.Join(", ", Array.ConvertAll(rules, r => r.ToString()), 0, count));
	}
}

public class AdmobMIRETRA_Interstitial : MonoBehaviour
{
	public event Action OnAdOpened;

	public static AdmobMIRETRA_Interstitial _get()
	{
		return Engine.Find<AdmobMIRETRA_Interstitial>();
	}

	/// <summary>
	/// Prints a line and raises OnAdOpened of the one in the scene.
	/// </summary>
	public static void _showInterstitialImmediately()
	{
		Console.WriteLine("Admob: interstitial shown");
		AdmobMIRETRA_Interstitial interstitial = _get();
		if (interstitial != null && interstitial.OnAdOpened != null)
			interstitial.OnAdOpened();
	}
}
