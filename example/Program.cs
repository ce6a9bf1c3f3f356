// The start of the game on the stand-in engine: it does the engine's part, building each scene a
// script loads (Scenes.cs), running frames and feeding a player's input, and plays one session,
// printing after each step what a player would see.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program {

	public static void Main () {
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		Engine.onLoad = Scenes.Build;
		Scenes.MainMenu();
		Engine.Frame();
		Step("main menu");
		Player.Click("Music_Btn");
		Step("music toggled");
		Player.Click("Music_Btn");
		Step("music toggled");
		Player.Click("Sound_Btn");
		Step("volume toggled");
		Player.Click("Sound_Btn");
		Step("volume toggled");
		Player.Click("about");
		Step("help opened");
		GUI.click = new Vector2(100, 100);
		Engine.Frame();
		Step("help closed");
		Player.Click("play");
		Step("play");
		GUI.click = new Vector2(300, 400);
		Engine.Frame();
		Step("stage 1 chosen");

		// On a phone: touches, and the back key.
		Application.platform = RuntimePlatform.Android;
		Player.Tap("Tap_to_Play");
		Step("tap to play");
		Player.Hold("Race", 60);
		Step("raced 1 s");
		Player.Tap("Jump");
		Step("jumped");
		Input.keys.Add(KeyCode.Escape);
		Engine.Frame();
		Step("back key: pause");
		Player.Tap("resume");
		Step("resume");
		while (GameObject.Find("Truck").transform.position.x < GameObject.Find("Finish").transform.position.x) Player.Hold("Race", 30);
		GameObject.Find("Finish").SendMessage("OnTriggerEnter", GameObject.Find("Truck").collider);
		Engine.Frame();
		Step("the finish");
		Player.Tap("next");
		Step("next");
		Player.Tap("Tap_to_Play");
		while (GameObject.Find("Truck").transform.position.x > GameObject.Find("Fall").transform.position.x) Player.Hold("Brake", 30);
		GameObject.Find("Fall").SendMessage("OnTriggerEnter", GameObject.Find("Truck").collider);
		Engine.Frame();
		Step("fell");
		Player.Tap("replay");
		Step("replay");
		Player.Tap("Tap_to_Play");
		Player.Tap("Pause");
		Player.Tap("home");
		Step("pause, home");
	}

	/// <summary>One more frame, the one the player sees after the step, and a line of what it shows.</summary>
	static void Step (string step) {
		Engine.Frame();
		string shown = "";
		foreach (string name in new[] {"Loading", "Level_Select", "Tap_to_Play", "Game_Play_Btns", "Screen_Paused", "Screen_failed", "Screen_Completed"}) {
			if (GameObject.Find(name) != null) shown += name + " ";
		}
		if (GUI.drawn.Exists(d => d.Value is Texture2D && ((Texture2D)d.Value).name == "help_Screen")) shown += "help ";
		GameObject truck = GameObject.Find("Truck");
		GameObject music = GameObject.Find("Music");
		// The congratulations screen's texts where it is shown, else the run timer's.
		string congrats = Text("congrats_Current");
		Console.WriteLine("{0,-17}| {1,-8}| shown: {2}| truck {3} | time {4} | best {5} | ads: video {6}, interstitial {7}, admob {8} | music {9} | volume {10}",
			step, Application.loadedLevelName, shown == "" ? "menu " : shown,
			truck == null ? "gone" : truck.transform.position.ToString(),
			congrats != null ? "congrats " + congrats : Text("time_Current") ?? "-",
			Text("congrats_Best") ?? Text("time_Best") ?? PlayerPrefs.GetInt("Best_Time") + " s",
			Advertisement.shown.Count, HZInterstitialAd.shown.Count, com.example.googleplayplugin.playads.shown.Count,
			music == null ? "-" : music.audio.enabled ? "on" : "off", AudioListener.volume);
	}

	/// <summary>The text of the shown GUIText of that name, or null.</summary>
	static string Text (string name) {
		GameObject g = GameObject.Find(name);
		return g == null ? null : g.GetComponent<GUIText>().text;
	}
}
