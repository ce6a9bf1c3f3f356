using UnityEngine;

public class level_Completed : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		
		// Fires only for a collider tagged "Truck". The scene needs an object named
		// "Screen_Switcher".
		if (other.collider.tag == "Truck") {
						
			GameObject.Find("Screen_Switcher").SendMessage("Level_Completed_Screen");
		}
		
	}
}
