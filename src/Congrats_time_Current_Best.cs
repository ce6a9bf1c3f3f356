/*
 * Reads the last run time in seconds from PlayerPrefs and keeps the lower of it and the stored
 * best, where a stored 0 counts as no best yet. It saves the best back and shows both times as
 * minutes:seconds.
 */
using UnityEngine;
public class Congrats_time_Current_Best  : MonoBehaviour {

	public GUIText time_Current;
	public GUIText time_Best;
	string minSec_Current;
	string minSec_Best;
	int time_total_Current;
	int time_total_Best;
	
	void Start (){

		time_total_Current=PlayerPrefs.GetInt("Current_Time");
		time_total_Best=PlayerPrefs.GetInt("Best_Time");

		if(time_total_Best==0){
			time_total_Best=time_total_Current;
		}
		else if(time_total_Current<time_total_Best){
			time_total_Best=time_total_Current;

		}
		// For example, 125 seconds becomes 125/60 = 2 and 125%60 = 5, which shows as "2:05".
		minSec_Current=string.Format("{0}:{1:00}",time_total_Current/60, time_total_Current%60);
		minSec_Best=string.Format("{0}:{1:00}",time_total_Best/60,time_total_Best%60);

		PlayerPrefs.SetInt("Best_Time",time_total_Best);
		time_Current.text=minSec_Current;
		time_Best.text=minSec_Best;

	}
}
