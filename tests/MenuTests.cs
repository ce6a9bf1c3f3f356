/*
 * Drives the main menu and the level select with messages, touches, GUI clicks and the back key,
 * then checks stored values, audio, button textures and Application fields. A level asked for
 * loads only as a frame ends, replacing the scene.
 */
using UnityEngine;
using Xunit;

/// <summary>The main menu and the level select.</summary>
public class MenuTests : EngineTest {

	[Fact]
	public void Defaults_set_only_missing_keys_and_unfreeze_time () {
		// A stored music value and a frozen clock: the defaults must keep the 0, add only the
		// missing keys and set the time scale back to 1.
		PlayerPrefs.SetInt("Music_main_back_ground", 0);
		Time.timeScale = 0;
		GameObject loading = new GameObject("Loading");
		new GameObject("Defaults").AddComponent<Setting_PlayerPrefabs_Default_Value>().loading_Screen = loading;
		Engine.Frame();
		Assert.Equal(1, Time.timeScale);
		Assert.False(loading.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("Music_main_back_ground"));
		Assert.Equal(1, PlayerPrefs.GetInt("Volume_main_back_ground"));
		Assert.Equal(1, PlayerPrefs.GetInt("Music_State"));
		Assert.Equal(1, PlayerPrefs.GetInt("Sound_State"));
	}

	[Fact]
	public void Play_touch_shows_pressed_texture_and_loads_level_only_when_it_ends_on_the_button () {
		Scenes.MainMenu();
		Engine.Frame();
		Application.platform = RuntimePlatform.Android;
		GUITexture play = GameObject.Find("play").GetComponent<GUITexture>();
		GameObject loading = GameObject.Find("play").GetComponent<Main_Menu_Btns>().loading_screen;
		Player.Touch(TouchPhase.Began, "play");
		Assert.Equal("play_Pressed", play.texture.name);
		// The touch ends at (5, 5), off the button: the pressed look must go and no level may be
		// asked for.
		Input.touches = new[] {new Touch(TouchPhase.Ended, new Vector2(5, 5))};
		Engine.Frame();
		Assert.Equal("play", play.texture.name);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Player.Tap("play");
		// The loading object is held by reference, since the load at the end of the Ended frame
		// clears the scene.
		Assert.True(loading.activeSelf);
		Assert.Equal("level", Application.loadedLevelName);
	}

	[Fact]
	public void More_opens_the_store_page () {
		Scenes.MainMenu();
		Engine.Frame();
		Player.Click("more");
		Assert.Equal("https://play.google.com/store/apps/developer?id=Sample+Studio", Application.openedURL);
	}

	[Fact]
	public void Help_covers_the_screen_until_a_tap_anywhere () {
		Scenes.MainMenu();
		Engine.Frame();
		Player.Click("about");
		Assert.Contains(GUI.drawn, d => d.Key.Equals(new Rect(0, 0, 1280, 720)) && ((Texture2D)d.Value).name == "help_Screen");
		// Two frames: the first uses the click up, and drawn keeps only the last frame's OnGUI
		// drawing, which must be empty once help is closed.
		GUI.click = new Vector2(1000, 700);
		Engine.Frame();
		Engine.Frame();
		Assert.Empty(GUI.drawn);
	}

	[Fact]
	public void Back_key_quits_from_the_menu_on_Android_only () {
		Scenes.MainMenu();
		// Reset leaves the platform WindowsPlayer; each frame uses up the keys, so Escape is added
		// again for the Android frame.
		Input.keys.Add(KeyCode.Escape);
		Engine.Frame();
		Assert.False(Application.quit);
		Application.platform = RuntimePlatform.Android;
		Input.keys.Add(KeyCode.Escape);
		Engine.Frame();
		Assert.True(Application.quit);
	}

	[Fact]
	public void Music_toggle_applies_the_stored_off_state_then_flips_it () {
		PlayerPrefs.SetInt("Music_main_back_ground", 0);
		Scenes.MainMenu();
		Engine.Frame();
		GUITexture button = GameObject.Find("Music_Btn").GetComponent<GUITexture>();
		Assert.False(GameObject.Find("Music").audio.enabled);
		Assert.Equal("music_btn_onclick", button.texture.name);
		Player.Click("Music_Btn");
		Assert.True(GameObject.Find("Music").audio.enabled);
		Assert.Equal("music_btn_simple", button.texture.name);
		Assert.Equal(1, PlayerPrefs.GetInt("Music_main_back_ground"));
		Assert.True(GameObject.Find("Music_Btn").GetComponent<Music_Btn_Main_Menu>().music_state);
	}

	[Fact]
	public void Volume_toggle_applies_the_stored_off_state_then_flips_it () {
		PlayerPrefs.SetInt("Volume_main_back_ground", 0);
		Scenes.MainMenu();
		Engine.Frame();
		GUITexture button = GameObject.Find("Sound_Btn").GetComponent<GUITexture>();
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal("sound_btn_onclick", button.texture.name);
		Player.Click("Sound_Btn");
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal("sound_btn_simple", button.texture.name);
		Assert.Equal(1, PlayerPrefs.GetInt("Volume_main_back_ground"));
		Assert.True(GameObject.Find("Sound_Btn").GetComponent<Sound_Btn_Main_Menu>().volume_state);
	}

	[Fact]
	public void Level_select_buttons_are_fractions_of_the_screen_and_load_their_scene () {
		Scenes.Level();
		Engine.Frame();
		SelectLevel select = GameObject.Find("Level_Select").GetComponent<SelectLevel>();
		// Its corner is 0.2 and 0.5 of a 1280 by 720 screen and its size 0.1 of each: 256, 360,
		// 128, 72.
		Assert.Equal(new Rect(256, 360, 128, 72), select.btn1);
		// The click at 1025, 361 lies one pixel inside the corner at 0.8 and 0.5 of the screen;
		// Rect.Contains keeps the low edges inclusive.
		GUI.click = new Vector2(0.8f * 1280 + 1, 0.5f * 720 + 1);
		Engine.Frame();
		Assert.Equal("Stage4", Application.loadedLevelName);
		// The load cleared the scene and Reset left onLoad null, so the level select is built
		// again by hand.
		Scenes.Level();
		Engine.Frame();
		GUI.click = new Vector2(0.15f * 1280 + 1, 0.8f * 720 + 1);
		Engine.Frame();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
