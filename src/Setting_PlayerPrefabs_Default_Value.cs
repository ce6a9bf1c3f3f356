/*
 * On scene start, restores normal time speed, hides the loading screen and writes 1 to each of
 * four sound and music PlayerPrefs keys only when that key is missing, so saved choices are kept.
 */
using UnityEngine;

public class Setting_PlayerPrefabs_Default_Value : MonoBehaviour {

    public GameObject loading_Screen;
	// Use this for initialization
	void Start () {
		Time.timeScale=1;
		loading_Screen.SetActive (false);
        if (!PlayerPrefs.HasKey("Music_State"))
        {
            PlayerPrefs.SetInt("Music_State", 1);
        }

        if (!PlayerPrefs.HasKey("Sound_State"))
        {
            PlayerPrefs.SetInt("Sound_State", 1);
        }
        if (!PlayerPrefs.HasKey("Music_main_back_ground"))
        {
            PlayerPrefs.SetInt("Music_main_back_ground", 1);
           
        }
        if (!PlayerPrefs.HasKey("Volume_main_back_ground"))
        {
            PlayerPrefs.SetInt("Volume_main_back_ground", 1);
            
        }
	}
}
