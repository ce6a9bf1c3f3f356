// The engine's part of a scene: builds the objects each scene of the game holds, under the names the
// scripts find, with the given scripts attached and their fields set as the scene would set them.
// There is no art: each texture is a blank placeholder named after what it shows.
using UnityEngine;

public static class Scenes {

	/// <summary>Builds the scene of that name; the engine calls it for each level a script loads.</summary>
	public static void Build (string scene) {
		if (scene == "MainMenu") MainMenu();
		else if (scene == "level") Level();
		else Stage(scene);
	}

	public static void MainMenu () {
		GameObject loading = new GameObject("Loading");
		new GameObject("Defaults").AddComponent<Setting_PlayerPrefabs_Default_Value>().loading_Screen = loading;
		Music();
		new GameObject("Volume").AddComponent<Volume_Handler>();
		new GameObject("Ads").AddComponent<AdmobInterstitial>();
		Music_Btn_Main_Menu music = Gui("Music_Btn", 1060, 600).gameObject.AddComponent<Music_Btn_Main_Menu>();
		music.music_btn_gui_texture = music.GetComponent<GUITexture>();
		music.music_btn_simple = new Texture2D("music_btn_simple");
		music.music_btn_onclick = new Texture2D("music_btn_onclick");
		Sound_Btn_Main_Menu sound = Gui("Sound_Btn", 1180, 600).gameObject.AddComponent<Sound_Btn_Main_Menu>();
		sound.sound_btn_gui_texture = sound.GetComponent<GUITexture>();
		sound.sound_btn_simple = new Texture2D("sound_btn_simple");
		sound.sound_btn_onclick = new Texture2D("sound_btn_onclick");
		foreach (Main_Menu_Btns.Type_Btn type in new[] {Main_Menu_Btns.Type_Btn.play, Main_Menu_Btns.Type_Btn.more, Main_Menu_Btns.Type_Btn.about}) {
			Main_Menu_Btns b = Button<Main_Menu_Btns>(type.ToString(), 540, 400 - 120 * (int)type);
			b.btn_type = type;
			b.loading_screen = loading;
			b.help_Screen = new Texture2D("help_Screen");
		}
	}

	public static void Level () {
		SelectLevel select = new GameObject("Level_Select").AddComponent<SelectLevel>();
		select.bg = select.dilogboxtex = select.btn1t = select.btn2t = select.btn3t = select.btn4t = select.backt = new GUIStyle();
	}

	/// <summary>Stage1 to Stage4: the truck, its camera, the buttons, the four screens and the two triggers.</summary>
	public static void Stage (string scene) {
		Screen_Swithers switcher = new GameObject("Screen_Switcher").AddComponent<Screen_Swithers>();
		GameObject truck = new GameObject("Truck");
		truck.tag = "Truck";
		truck.AddComponent<AudioSource>();
		truck.AddComponent<Collider>();
		truck.AddComponent<Truck_Controller>();
		Music();
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<Camera_follow>().car = truck;
		camera.AddComponent<OnTouchDown>();
		time_Current_Best timer = new GameObject("Timer").AddComponent<time_Current_Best>();
		timer.time_Current = Text("time_Current", timer.gameObject);
		timer.time_Best = Text("time_Best", timer.gameObject);
		GameObject loading = new GameObject("Loading");
		loading.SetActive(false);

		switcher.Tap_to_Play = Button<tap_to_play>("Tap_to_Play", 590, 310).gameObject;
		switcher.Game_Play_Btns = new GameObject("Game_Play_Btns");
		Button<truk_movement>("Race", 1100, 40, switcher.Game_Play_Btns).btn_type = truk_movement.Type_Btn.race_btn;
		Button<truk_movement>("Brake", 80, 40, switcher.Game_Play_Btns).btn_type = truk_movement.Type_Btn.break_btn;
		Button<truck_balance>("Jump", 960, 40, switcher.Game_Play_Btns);
		Button<pause_Btn>("Pause", 1180, 620, switcher.Game_Play_Btns);
		Button<Sound>("Sound", 1060, 620, switcher.Game_Play_Btns);
		switcher.Screen_Paused = Screen("Screen_Paused", loading, Gameplay_Btns.Type_Btn.resume, Gameplay_Btns.Type_Btn.home);
		switcher.Screen_failed = Screen("Screen_failed", loading, Gameplay_Btns.Type_Btn.replay, Gameplay_Btns.Type_Btn.home);
		switcher.Screen_Completed = Screen("Screen_Completed", loading, Gameplay_Btns.Type_Btn.next, Gameplay_Btns.Type_Btn.replay, Gameplay_Btns.Type_Btn.home);
		Congrats_time_Current_Best congrats = new GameObject("Congrats").AddComponent<Congrats_time_Current_Best>();
		congrats.transform.parent = switcher.Screen_Completed.transform;
		congrats.time_Current = Text("congrats_Current", congrats.gameObject);
		congrats.time_Best = Text("congrats_Best", congrats.gameObject);

		// The finish lies ahead of the truck and the fall behind it; the stage's key names the next one.
		GameObject finish = new GameObject("Finish");
		finish.transform.position = new Vector3(20, 0, 0);
		finish.AddComponent<Collider>();
		finish.AddComponent<level_Completed>().next = new[] {"a", "b", "c", ""}[scene[5] - '1'];
		GameObject fall = new GameObject("Fall");
		fall.transform.position = new Vector3(-10, 0, 0);
		fall.AddComponent<Collider>();
		fall.AddComponent<Level_failed>();
	}

	/// <summary>The object named "Music": its audio and the music handler.</summary>
	public static GameObject Music () {
		GameObject music = new GameObject("Music");
		music.AddComponent<AudioSource>();
		music.AddComponent<Music_Handler>();
		return music;
	}

	/// <summary>A screen object holding one in-game button of each type given, in a row.</summary>
	public static GameObject Screen (string name, GameObject loading, params Gameplay_Btns.Type_Btn[] types) {
		GameObject screen = new GameObject(name);
		for (int i = 0; i < types.Length; i++) {
			Gameplay_Btns b = Button<Gameplay_Btns>(types[i].ToString(), 340 + 220 * i, 200, screen);
			b.btn_type = types[i];
			b.loading_screen = loading;
		}
		return screen;
	}

	/// <summary>
	/// A button: an object with a 100x100 GUITexture at x, y on the screen and the script T, its
	/// Btn_gui, Btn_Simple and Btn_Pressed set.
	/// </summary>
	public static T Button<T> (string name, float x, float y, GameObject parent = null) where T : MonoBehaviour, new() {
		GUITexture gui = Gui(name, x, y);
		if (parent != null) gui.transform.parent = parent.transform;
		T script = gui.gameObject.AddComponent<T>();
		dynamic fields = script;
		fields.Btn_gui = gui;
		fields.Btn_Simple = new Texture2D(name);
		fields.Btn_Pressed = new Texture2D(name + "_Pressed");
		return script;
	}

	public static GUITexture Gui (string name, float x, float y) {
		GUITexture gui = new GameObject(name).AddComponent<GUITexture>();
		gui.pixelInset = new Rect(x, y, 100, 100);
		return gui;
	}

	public static GUIText Text (string name, GameObject parent) {
		GUIText text = new GameObject(name).AddComponent<GUIText>();
		text.transform.parent = parent.transform;
		return text;
	}
}
