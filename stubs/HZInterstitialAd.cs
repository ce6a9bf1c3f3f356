// Stand-in for the HeyZap SDK's interstitial, not the ad service: it records what a script asked it
// to show and reaches no network.
using System.Collections.Generic;

public static class HZInterstitialAd {
	/// <summary>The tags of the interstitials shown, in order.</summary>
	public static readonly List<string> shown = new List<string>();

	public static void show (string tag) { shown.Add(tag); }
}
