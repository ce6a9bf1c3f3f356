using UnityEngine;


namespace ChartboostSDK
{
	// CBStatusBarBehavior specifies the behavior of the status bar when a Chartboost
	// 	interstitial or the More Apps page is on the screen. This corresponds to the
	//	Info.plists key View controller-based status bar appearance.
	//	Respect            - The status bar is shown or hidden depending on the value of
	// 		                 Info.plist UIStatusBarHidden property.
	//	RespectButtons     - The status bar is shown or hidden depending on the value of
	// 		                 Info.plist UIStatusBarHidden property, but the app controls
	//                       the visibility of the solid color status bar.
	//  Ignore             - If the status bar is hidden it remains hidden.
	//                       If the status bar is showing, the SDK will adjust the view
	//                       below the status bar to fit properly in the view.
	public enum CBStatusBarBehavior {Ignore, RespectButtons, Respect};
	
	// These are the error codes available from the didFailToLoadUrl, try them in order.
	public enum CBClickError {UriInvalid,UriUnrecognized,AgeGateFailure,Internal};
	
	// These are the data types that your level has.  This allows Chartboost to
	// tailor your experience according to your needs.
	//
	// - HIGHEST_LEVEL_REACHED is used for any leveling system that is
	//   based on progressing forward (e.g. Score, Round, Distance, Star, etc.).
	//   You should only report a new level when a player has beaten their previous
	//   highest level, not if the player is returning to a level they've already completed.
	// - CURRENT_AREA is used for exploration based games, e.g. a player is currently
	//   inside a dungeon. They aren't destined to move forward from where they came.
	// - CHARACTER_LEVEL is used for RPGs/MMOs where a player levels up their character.
	//	 You should only report a new level when the player has gained a new character level,
	//   not if the player is returning to a lower level. Characters levels are like
	//   exploration based games, where it's not guaranteed player will progress forward.
	// - OTHER_SEQUENTIAL is used for any other type of sequential leveling system that
	//   is not covered by the options above. You should only report a new level when the
	//   player has beaten their previous highest level, not when the player is returning to a
	//   level they've already completed.
	// - OTHER_NONSEQUENTIAL is used for any other type of leveling system that is not covered
	//   by the options above, but isn't something where progression is guaranteed forward.
	public enum CBLevelType{HIGHEST_LEVEL_REACHED=1, CURRENT_AREA, CHARACTER_LEVEL, OTHER_SEQUENTIAL, OTHER_NONSEQUENTIAL};
}
