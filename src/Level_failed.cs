/*
 * A collider tagged Truck entering this trigger shows the failed screen through Screen_Switcher.
 */
using UnityEngine;

public class Level_failed : MonoBehaviour {


	void OnTriggerEnter(Collider other) {
		
		if(other.collider.tag=="Truck")
		{
			GameObject.Find("Screen_Switcher").SendMessage("Level_Failed_Screen");
			
		}

	}

}
