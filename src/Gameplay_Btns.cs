/*
 * Drives one on-screen button. Touches or mouse hover swap its pressed and plain textures, and a
 * release over it runs the action chosen by btn_type: reload the current scene, resume through the
 * Screen_Switcher object, go to MainMenu, or load the next stage.
 */
using UnityEngine;
public class Gameplay_Btns : MonoBehaviour {
	public enum Type_Btn{resume,replay,next,home};
	public GUITexture Btn_gui;
	public Texture2D Btn_Simple,Btn_Pressed;
	public GameObject loading_screen;
	public Type_Btn btn_type=Type_Btn.replay;
	

	void Start (){
	
	}

	   
	void Update () {
		
		if(Input.touchCount > 0){
			foreach (Touch t in Input.touches){
				if(t.phase == TouchPhase.Began&&Btn_gui.HitTest(t.position)){
					Btn_gui.texture=Btn_Pressed;
				}
				// Any ending touch resets the texture, even one that ends off the button, so
				// dragging away drops the pressed look without running the action.
				if( t.phase == TouchPhase.Ended){
					if(Btn_gui.HitTest(t.position)){
						btn_sound();
						Action_up();
						Btn_gui.texture=Btn_Simple;
					}
					Btn_gui.texture=Btn_Simple;
				}}}}
	
	
	void OnMouseEnter(){
		Btn_gui.texture=Btn_Pressed;
		}

	void OnMouseExit(){
		Btn_gui.texture=Btn_Simple;	
		}

	void OnMouseUp(){
		// On Android and iPhone only the touch path in Update calls Action_up.
		if(!IsMobile()){
						Action_up();
				}
		}

	void btn_sound(){
		}

	bool IsMobile(){
		return (Application.platform == RuntimePlatform.Android ||
			Application.platform == RuntimePlatform.IPhonePlayer);
		}
	
	void Action_up(){
		switch(btn_type){

		case Type_Btn.replay:
			btn_sound();
			loading_screen.SetActive(true);
			replay_Btn();
			break;
		case Type_Btn.resume:
			btn_sound();
			resume_Btn();
			break;	
		case Type_Btn.home:
			btn_sound();
			home_Btn();
			break;
		case Type_Btn.next:
			btn_sound();
			next_Btn();
			break;
		}

		}
	

	void replay_Btn(){
		Application.LoadLevel(Application.loadedLevel);	
	}

	void resume_Btn(){
		GameObject.Find("Screen_Switcher").SendMessage("Game_Starts");
		
	}

	void home_Btn(){
		Application.LoadLevel("MainMenu");
		
	}
	void next_Btn(){
		// The stored "next" string picks the stage, and any other value loads nothing.
		if(PlayerPrefs.GetString("next")=="a"){
			Application.LoadLevel("Stage2");
		}else if(PlayerPrefs.GetString("next")=="b"){
			Application.LoadLevel("Stage3");
		}
		else if(PlayerPrefs.GetString("next")=="c"){
			Application.LoadLevel("Stage4");
		}
	}

	
	}
