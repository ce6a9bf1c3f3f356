using UnityEngine;

public class level_Completed : MonoBehaviour {
	// The key of the stage after this one (Stage1 "a", Stage2 "b", Stage3 "c"), read by the Next button.
	public string next;

	void OnTriggerEnter(Collider other) {
		
		// Fires only for a collider tagged "Truck". The scene needs an object named
		// "Screen_Switcher".
		if (other.collider.tag == "Truck") {
			PlayerPrefs.SetString("next",next);
			GameObject.Find("Screen_Switcher").SendMessage("Level_Completed_Screen");
		}
		
	}
}
