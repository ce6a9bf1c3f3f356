// Stand-in for the Android Java ad plugin com.example.googleplayplugin.playads that AdmobInterstitial
// reaches through AndroidJavaObject, not the ad service: an interstitial is loaded once one was asked
// for, and what is displayed is recorded; it reaches no network.
using System.Collections.Generic;

namespace com.example.googleplayplugin {

	public class playads {
		/// <summary>The unit ids of the interstitials displayed, in order.</summary>
		public static readonly List<string> shown = new List<string>();
		string unitId;

		public void playintads (string unitId) { this.unitId = unitId; }
		public bool isInterstitialLoaded () { return unitId != null; }
		public void displayInterstitial () { shown.Add(unitId); }
	}
}
