/*
 * Switches the game between its tap-to-play, playing, paused, failed and completed states by
 * showing one panel, setting Time.timeScale and flipping audio and camera-follow components. Its
 * methods are reached by SendMessage on the Screen_Switcher object: tap_to_play sends Game_Starts,
 * pause_Btn sends Pause_Menu_Screen and level_Completed sends Level_Completed_Screen. Audio and
 * camera components are toggled, not set, so each method's effect depends on the calls made before
 * it, and the flips must stay in pairs. adBool lets one ad show per stretch of play.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Screen_Swithers : MonoBehaviour {
    public GameObject Screen_Paused;
	public GameObject Screen_failed;
	public GameObject Screen_Completed;
	public GameObject Game_Play_Btns;
	public GameObject Tap_to_Play;
	/// <summary>
	/// Static, so it is shared by every instance and kept across scene loads; Start and Game_Starts
	/// set it back to true.
	/// </summary>
	private static bool adBool;
	void Start ()
	{
		adBool=true;
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		Tap_to_Play.SetActive (true);
		// Freezes scaled time until Game_Starts sets it back to 1.
		Time.timeScale=0;
		// Flips the truck audio here, and Game_Starts flips it again on tap.
		GameObject.Find("Truck").audio.enabled=!GameObject.Find("Truck").audio.enabled;
        Screen_Paused.SetActive(false);
		Screen_failed.SetActive(false);
		Screen_Completed.SetActive(false);
		Game_Play_Btns.SetActive(false);
	}

	void Game_Starts(){
		Tap_to_Play.SetActive (false);
		Time.timeScale=1;
		adBool=true;
		GameObject.Find("Truck").audio.enabled=!GameObject.Find("Truck").audio.enabled;
		// On resume, flips back the music that Pause_Menu_Screen flipped.
		if(Screen_Paused.activeSelf)
			GameObject.Find("Music").audio.enabled=!GameObject.Find("Music").audio.enabled;
		Screen_Paused.SetActive(false);
		Screen_failed.SetActive(false);
		Screen_Completed.SetActive(false);
		Game_Play_Btns.SetActive(true);
	}
	//-----------------------------------Failed Screen-------------------------------
	void Level_Failed_Screen(){
		if(adBool==true){
			HZInterstitialAd.show("default");
			adBool=false;
		}
		Screen_failed.SetActive(true);
		Time.timeScale=0;
		// Toggled rather than disabled, so a second call would turn following back on.
		GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled=!GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled;
		GameObject.Find("Music").audio.enabled=!GameObject.Find("Music").audio.enabled;
		Destroy (GameObject.Find("Truck"));
		Game_Play_Btns.SetActive(false);
	}
	//-----------------------------Completed Screen----------------------------------
	void Level_Completed_Screen(){
		if(adBool==true){
		HZInterstitialAd.show("default");
		adBool=false;
	}
		Screen_Completed.SetActive(true);
		Time.timeScale=0;
		GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled=!GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled;
		GameObject.Find("Music").audio.enabled=!GameObject.Find("Music").audio.enabled;
		GameObject.Find("Truck").audio.enabled=!GameObject.Find("Truck").audio.enabled;
		Destroy (GameObject.Find("Truck"));
		Game_Play_Btns.SetActive(false);

	}
	//-------------------------- pause Menu Screen Activation -----------

	void Pause_Menu_Screen(){
		if (adBool==true) {
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			Advertisement.Show("defaultZone");
			adBool=false;
		}
		GameObject.Find("Truck").audio.enabled=!GameObject.Find("Truck").audio.enabled;
		GameObject.Find("Music").audio.enabled=!GameObject.Find("Music").audio.enabled;
		Time.timeScale=0;
		Screen_Completed.SetActive(false);
		Game_Play_Btns.SetActive(false);
		Screen_Completed.SetActive(false);
		Screen_failed.SetActive(false);
		Screen_Paused.SetActive(true);}
	

}
