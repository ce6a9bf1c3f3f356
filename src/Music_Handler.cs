using UnityEngine;

/// <summary>
/// On the object named "Music": the main-menu music toggle switches this object's audio on and off.
/// </summary>
public class Music_Handler : MonoBehaviour {

	void Music_On(){
		gameObject.audio.enabled=true;
	}

	void Music_Off(){
		gameObject.audio.enabled=false;
	}
}
