using UnityEngine;

/// <summary>
/// On the object named "Volume": the main-menu volume toggle turns the game's sound on and off.
/// </summary>
public class Volume_Handler : MonoBehaviour {

	void Volume_On(){
		AudioListener.volume=1;
	}

	void Volume_Off(){
		AudioListener.volume=0;
	}
}
