// Stand-in for the Unity Ads SDK, not the ad service: it records what a script asked it to show and
// reaches no network.
using System.Collections.Generic;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static string gameId;
		/// <summary>The zones of the videos shown, in order.</summary>
		public static readonly List<string> shown = new List<string>();

		public static void Initialize (string appId) { gameId = appId; }
		public static void Show (string zoneId) { shown.Add(zoneId); }
	}
}
