/*
 * Tests that drive a stage through a simulated engine. Scenes load through Application.LoadLevel,
 * and the Engine.onLoad hook records each scene name before building it. Engine.Frame steps time,
 * and input comes from Player helpers or from setting Input.touches and Input.keys directly. Most
 * tests start with Play, which leaves the stage running; the rest build bare objects and
 * components themselves. The asserts check which screen objects exist, Time.timeScale, audio
 * flags, the truck's position, PlayerPrefs values and how many ads were shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>A stage: start, driving, the timer, the screens and their buttons.</summary>
public class StageTests : EngineTest {

	/// <summary>
	/// Names of the scenes built through the hook, in load order; it collects every load in a test,
	/// across several Play calls.
	/// </summary>
	readonly List<string> loaded = new List<string>();

	/// <summary>Loads the stage as the game does, then taps to play on a phone.</summary>
	void Play (string stage) {
		// The hook is set before the first load, so the starting stage is recorded too; the replay
		// test relies on that entry.
		Engine.onLoad = scene => { loaded.Add(scene); Scenes.Build(scene); };
		Application.LoadLevel(stage);
		Engine.Frame();
		Engine.Frame();
		// The platform is switched before the tap, so the tap arrives as a phone touch.
		Application.platform = RuntimePlatform.Android;
		Player.Tap("Tap_to_Play");
	}

	static float TruckX () {
		return GameObject.Find("Truck").transform.position.x;
	}

	/// <summary>
	/// The trigger gets the other object's collider directly, and one frame then runs so its
	/// effects take hold.
	/// </summary>
	static void Enter (string trigger, GameObject other) {
		GameObject.Find(trigger).SendMessage("OnTriggerEnter", other.collider);
		Engine.Frame();
	}

	static void AssertShown (params string[] names) {
		// Each of the five screen objects must be found exactly when its name is listed, so an
		// extra screen fails the check just as a missing one does.
		foreach (string name in new[] {"Tap_to_Play", "Game_Play_Btns", "Screen_Paused", "Screen_failed", "Screen_Completed"}) {
			Assert.Equal(System.Array.IndexOf(names, name) >= 0, GameObject.Find(name) != null);
		}
	}

	/// <summary>What Game_Starts leaves: gameplay buttons alone, time running, the truck's audio and the music on.</summary>
	static void AssertPlaying () {
		AssertShown("Game_Play_Btns");
		Assert.Equal(1, Time.timeScale);
		Assert.True(GameObject.Find("Truck").audio.enabled);
		Assert.True(GameObject.Find("Music").audio.enabled);
	}

	[Fact]
	public void Stage_starts_frozen_until_tap_to_play () {
		Scenes.Stage("Stage1");
		Engine.Frame();
		AssertShown("Tap_to_Play");
		Assert.Equal(0, Time.timeScale);
		Assert.False(GameObject.Find("Truck").audio.enabled);
		Player.Click("Tap_to_Play");
		AssertPlaying();
	}

	[Fact]
	public void Race_drives_forward_while_held_and_release_stops () {
		Play("Stage1");
		// Holding Race must move the truck to a positive x from its start.
		Player.Hold("Race", 30);
		float x = TruckX();
		Assert.True(x > 0);
		// The frame after the hold ends must leave x unchanged, which shows that releasing the
		// button stops driving at once.
		Engine.Frame();
		Assert.Equal(x, TruckX());
		// A finger that slides off the button before it lifts releases it too.
		Player.Touch(TouchPhase.Began, "Race");
		Input.touches = new[] {new Touch(TouchPhase.Ended, new Vector2(640, 700))};
		// x is read after the frame that ends the touch, then one more frame must not move the
		// truck.
		Engine.Frame();
		x = TruckX();
		Engine.Frame();
		Assert.Equal(x, TruckX());
	}

	[Fact]
	public void Brake_drives_back_while_held () {
		Play("Stage1");
		Player.Hold("Brake", 30);
		Assert.True(TruckX() < 0);
	}

	[Fact]
	public void Two_touches_race_and_jump_at_once () {
		Play("Stage1");
		// The second touch has id 1, so the two fingers are tracked apart; next, Race stays down
		// while Jump ends over its button.
		Input.touches = new[] {new Touch(TouchPhase.Began, Player.At("Race")), new Touch(TouchPhase.Began, Player.At("Jump"), 1)};
		Engine.Frame();
		Input.touches = new[] {new Touch(TouchPhase.Stationary, Player.At("Race")), new Touch(TouchPhase.Ended, Player.At("Jump"), 1)};
		Engine.Frame();
		Engine.Frame();
		Assert.True(TruckX() > 0);
		Assert.Equal(2, GameObject.Find("Truck").transform.position.y);
	}

	[Fact]
	public void Nothing_moves_while_paused () {
		Play("Stage1");
		Player.Touch(TouchPhase.Began, "Race");
		// Escape comes in the same frame as the Race press, and the paused frame after it must not
		// move the truck.
		Input.keys.Add(KeyCode.Escape);
		Engine.Frame();
		float x = TruckX();
		Engine.Frame();
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(x, TruckX());
	}

	[Fact]
	public void Jump_lifts_the_truck_only_on_a_release_over_the_button () {
		Play("Stage1");
		Player.Touch(TouchPhase.Began, "Jump");
		// A Jump press that ends away from the button leaves y at 0, while a full tap on it lifts
		// the truck to 2.
		Input.touches = new[] {new Touch(TouchPhase.Ended, new Vector2(640, 700))};
		Engine.Frame();
		Assert.Equal(0, GameObject.Find("Truck").transform.position.y);
		Player.Tap("Jump");
		Assert.Equal(2, GameObject.Find("Truck").transform.position.y);
	}

	[Fact]
	public void Camera_keeps_ahead_of_and_above_the_truck_at_its_own_depth () {
		GameObject truck = new GameObject("Truck");
		truck.transform.position = new Vector3(3, 1, 7);
		GameObject camera = new GameObject("Main Camera");
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera_follow>().car = truck;
		Engine.Frame();
		// The camera sits 4.5 ahead of and 2.5 above the truck but keeps its own depth, so (3, 1,
		// 7) with camera z -10 gives (7.5, 3.5, -10).
		Assert.Equal(new Vector3(7.5f, 3.5f, -10), camera.transform.position);
	}

	[Fact]
	public void Timer_shows_m_ss_and_the_best_and_stands_still_while_frozen () {
		PlayerPrefs.SetInt("Best_Time", 125);
		time_Current_Best timer = new GameObject("Timer").AddComponent<time_Current_Best>();
		timer.time_Current = new GameObject("time_Current").AddComponent<GUIText>();
		timer.time_Best = new GameObject("time_Best").AddComponent<GUIText>();
		Time.timeScale = 0;
		// With timeScale 0 the current time stays at 0:00 however long the frame, while a best of
		// 125 seconds shows as 2:05.
		Engine.Frame(100);
		Assert.Equal("0:00", timer.time_Current.text);
		Assert.Equal("2:05", timer.time_Best.text);
		Time.timeScale = 1;
		// 125.7 running seconds show as 2:05 and are stored as 125, with the fraction dropped.
		Engine.Frame(125.7f);
		Assert.Equal("2:05", timer.time_Current.text);
		Assert.Equal(125, PlayerPrefs.GetInt("Current_Time"));
	}

	[Fact]
	public void Pause_by_button_or_back_key_shows_the_paused_screen_with_one_video_each_resume () {
		Play("Stage1");
		Player.Tap("Pause");
		AssertShown("Screen_Paused");
		Assert.Equal(0, Time.timeScale);
		Assert.False(GameObject.Find("Truck").audio.enabled);
		Assert.False(GameObject.Find("Music").audio.enabled);
		// Calling Pause_Menu_Screen directly shows exactly one video.
		GameObject.Find("Screen_Switcher").SendMessage("Pause_Menu_Screen");
		Assert.Single(Advertisement.shown);
		// After resuming, the back key pauses again and shows a second video.
		Player.Tap("resume");
		Input.keys.Add(KeyCode.Escape);
		Engine.Frame();
		AssertShown("Screen_Paused");
		Assert.Equal(2, Advertisement.shown.Count);
	}

	[Fact]
	public void Resume_goes_back_to_play () {
		Play("Stage1");
		Player.Tap("Pause");
		Player.Tap("resume");
		AssertPlaying();
	}

	[Fact]
	public void Only_the_truck_falling_in_fails_the_level () {
		Play("Stage1");
		GameObject rock = new GameObject("Rock");
		// A rock with its own collider falls into the trigger but must not fail the level.
		rock.AddComponent<Collider>();
		Enter("Fall", rock);
		AssertShown("Game_Play_Btns");
		Enter("Fall", GameObject.Find("Truck"));
		AssertShown("Screen_failed");
		Assert.Single(HZInterstitialAd.shown);
		Assert.Equal(0, Time.timeScale);
		Assert.False(GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled);
		Assert.False(GameObject.Find("Music").audio.enabled);
		Assert.Null(GameObject.Find("Truck"));
	}

	[Fact]
	public void Reaching_the_finish_completes_the_level_and_stores_the_next_key () {
		Play("Stage1");
		Enter("Finish", GameObject.Find("Truck"));
		AssertShown("Screen_Completed");
		Assert.Single(HZInterstitialAd.shown);
		Assert.Equal(0, Time.timeScale);
		Assert.False(GameObject.Find("Main Camera").GetComponent<Camera_follow>().enabled);
		Assert.Null(GameObject.Find("Truck"));
		Assert.Equal("a", PlayerPrefs.GetString("next"));
	}

	[Fact]
	public void Congratulations_keep_the_faster_or_first_run_as_best () {
		// Each call stores Current_Time, then builds a fresh component and runs one frame;
		// Best_Time carries over between calls. So 125 sets the best, 130 keeps it at 125, and 100
		// replaces it.
		string[] Congrats (int current) {
			PlayerPrefs.SetInt("Current_Time", current);
			Congrats_time_Current_Best c = new GameObject("Congrats").AddComponent<Congrats_time_Current_Best>();
			c.time_Current = new GameObject("c").AddComponent<GUIText>();
			c.time_Best = new GameObject("b").AddComponent<GUIText>();
			Engine.Frame();
			return new[] {c.time_Current.text, c.time_Best.text};
		}
		Assert.Equal(new[] {"2:05", "2:05"}, Congrats(125));
		Assert.Equal(new[] {"2:10", "2:05"}, Congrats(130));
		Assert.Equal(125, PlayerPrefs.GetInt("Best_Time"));
		Assert.Equal(new[] {"1:40", "1:40"}, Congrats(100));
		Assert.Equal(100, PlayerPrefs.GetInt("Best_Time"));
	}

	[Fact]
	public void Replay_shows_loading_and_loads_the_current_stage_again () {
		Play("Stage2");
		Enter("Fall", GameObject.Find("Truck"));
		// The loading screen is read from the replay button's component before the tap.
		GameObject loading = GameObject.Find("replay").GetComponent<Gameplay_Btns>().loading_screen;
		Player.Tap("replay");
		Assert.True(loading.activeSelf);
		// Stage2 appears twice: once for the first load and once for the replay.
		Assert.Equal(new[] {"Stage2", "Stage2"}, loaded);
	}

	[Fact]
	public void Home_loads_the_main_menu () {
		Play("Stage1");
		Player.Tap("Pause");
		Player.Tap("home");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void Next_after_Stage1_loads_Stage2_and_stays_after_Stage4 () {
		Play("Stage1");
		Enter("Finish", GameObject.Find("Truck"));
		Player.Tap("next");
		Assert.Equal(new[] {"Stage1", "Stage2"}, loaded);
		// The list is cleared so that only the loads after Stage4 starts are counted.
		loaded.Clear();
		Play("Stage4");
		Enter("Finish", GameObject.Find("Truck"));
		Player.Tap("next");
		// An extra frame runs after the tap, yet nothing beyond Stage4 may load.
		Engine.Frame();
		Assert.Equal(new[] {"Stage4"}, loaded);
	}
}
