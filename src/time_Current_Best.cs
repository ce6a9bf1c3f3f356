/*
 * Shows elapsed play time as minutes and seconds each frame and stores the whole seconds in
 * Current_Time, beside the best time read once at start.
 */
using UnityEngine;

public class time_Current_Best : MonoBehaviour {
	
    float time_played;
    string minSec;
    int best_time_temp;
    string best_time_display_temp;

    public GUIText time_Current;
    public GUIText time_Best;

	// Use this for initialization
	void Start () {

        best_time_temp=PlayerPrefs.GetInt("Best_Time");
        PlayerPrefs.SetInt("Current_Time",0);
        best_time_display_temp=string.Format ("{0}:{1:00}",best_time_temp / 60, best_time_temp %60);
        time_Best.text=best_time_display_temp;
	}

	// Update is called once per frame
	void Update () {
	
        time_played += Time.deltaTime;           
        // The int cast happens before dividing, so 125.7 seconds shows as 2:05.
        minSec = string.Format("{0}:{1:00}",(int)time_played/60,(int)time_played%60);
        
           
        time_Current.text = minSec;
        PlayerPrefs.SetInt("Current_Time",(int)time_played);
	  
	}
}
