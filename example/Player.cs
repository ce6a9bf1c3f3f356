// A player's input, as the engine hands it to the scripts: clicks off mobile, touches on a phone, on
// the buttons found by name.
using UnityEngine;

public static class Player {

	/// <summary>A mouse click off mobile: mouse-up on the button, then a frame.</summary>
	public static void Click (string name) {
		GameObject.Find(name).SendMessage("OnMouseUp");
		Engine.Frame();
	}

	/// <summary>The middle of the button's GUITexture on the screen.</summary>
	public static Vector2 At (string name) {
		Rect r = GameObject.Find(name).GetComponent<GUITexture>().pixelInset;
		return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
	}

	/// <summary>One finger on the button in that phase, for one frame.</summary>
	public static void Touch (TouchPhase phase, string name) {
		Input.touches = new[] {new Touch(phase, At(name))};
		Engine.Frame();
	}

	/// <summary>A touch that begins on the button, stays for that many frames, and ends there.</summary>
	public static void Hold (string name, int frames) {
		Touch(TouchPhase.Began, name);
		for (int i = 0; i < frames; i++) Touch(TouchPhase.Stationary, name);
		Touch(TouchPhase.Ended, name);
	}

	public static void Tap (string name) {
		Hold(name, 0);
	}
}
