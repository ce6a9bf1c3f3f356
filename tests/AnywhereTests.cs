/*
 * Checks scripts that any scene can hold, on a freshly reset engine: objects are built by hand or
 * with the Scenes helpers, input is set for a frame, and results are read from the recorded ads,
 * the truck's position and a button's texture.
 */
using UnityEngine;
using Xunit;

/// <summary>The scripts that serve any scene: the interstitial, touch to mouse, press feedback.</summary>
public class AnywhereTests : EngineTest {

	[Fact]
	public void Interstitial_is_asked_for_at_awake_and_shown_once_when_loaded () {
		new GameObject("Ads").AddComponent<AdmobInterstitial>();
		Assert.Empty(com.example.googleplayplugin.playads.shown);
		// Two frames but one recorded display: the interstitial must be shown once, not on each
		// frame it stays loaded.
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(new[] {"YOUR_INTERSTITIAL_AD_UNIT_ID"}, com.example.googleplayplugin.playads.shown);
	}

	[Fact]
	public void A_new_touch_sends_OnMouseDown_to_the_collider_under_it () {
		GameObject truck = new GameObject("Truck");
		truck.AddComponent<Truck_Controller>();
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0, 0, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<OnTouchDown>();
		truk_movement race = Scenes.Button<truk_movement>("Race", 0, 0);
		race.transform.position = new Vector3(2, 1, 0);
		race.gameObject.AddComponent<Collider>();
		// 720 pixels see 10 units: (2, 1) lies 144 and 72 pixels off the middle of the screen.
		Input.touches = new[] {new Touch(TouchPhase.Began, new Vector2(640 + 144 + 50, 360 + 72))};
		// Scripts run in creation order, so the truck's Update comes before the camera's and only
		// a second frame can move it; this touch lies 50 pixels, about 0.7 units, right of the
		// collider, whose box reaches 0.5 units each way.
		Engine.Frame();
		Engine.Frame();
		Assert.Equal(0, truck.transform.position.x);
		Input.touches = new[] {new Touch(TouchPhase.Began, new Vector2(640 + 144, 360 + 72))};
		Engine.Frame();
		Engine.Frame();
		Assert.True(truck.transform.position.x > 0);
	}

	[Fact]
	public void Press_feedback_shows_the_pressed_texture_while_touched_or_hovered () {
		Scenes.Button<Sound>("Sound", 100, 100);
		GUITexture gui = GameObject.Find("Sound").GetComponent<GUITexture>();
		Player.Touch(TouchPhase.Began, "Sound");
		Assert.Equal("Sound_Pressed", gui.texture.name);
		Input.touches = new[] {new Touch(TouchPhase.Ended, new Vector2(5, 5))};
		Engine.Frame();
		Assert.Equal("Sound", gui.texture.name);
		gui.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal("Sound_Pressed", gui.texture.name);
		gui.gameObject.SendMessage("OnMouseExit");
		Assert.Equal("Sound", gui.texture.name);
	}
}
