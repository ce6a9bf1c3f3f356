/*
 * Handles one main-menu button with touch and mouse texture swapping. A release over it either
 * starts the level with a loading screen, opens a web page, or sets help so that OnGUI covers the
 * screen with a help image. While Escape is held on Android, the app quits.
 */
using UnityEngine;

public class Main_Menu_Btns : MonoBehaviour {

	public enum Type_Btn{play,more,about};
    public GUITexture Btn_gui;
	public Texture2D Btn_Simple,Btn_Pressed,help_Screen;
	public Type_Btn btn_type;
	bool help;
	public GUIStyle helpReturn;
	public GameObject loading_screen;

	void Start () {
		
		help=false;

	}
	
	 void Update () {
		
		if(Input.touchCount > 0){
			foreach (Touch t in Input.touches){
				if(t.phase == TouchPhase.Began&&Btn_gui.HitTest(t.position)){
					Btn_gui.texture=Btn_Pressed;
				}
				if( t.phase == TouchPhase.Ended){
					if(Btn_gui.HitTest(t.position)){
						btn_sound();
						Action_up();
						Btn_gui.texture=Btn_Simple;
					}
					Btn_gui.texture=Btn_Simple;
				}}}

		if(Application.platform == RuntimePlatform.Android && (Input.GetKey(KeyCode.Escape)) ){
			Application.Quit();
		}
	}
	
	
	void OnMouseEnter(){
		Btn_gui.texture=Btn_Pressed;
		}

	void OnMouseExit(){
		Btn_gui.texture=Btn_Simple;	
		}

	void OnMouseUp(){
		// Mouse release runs the action only when not on Android or iPhone, where touches go
		// through Update instead.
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
			
			case Type_Btn.play:
			btn_sound();
			loading_screen.SetActive(true);
				Play_Btn();
				break;
			case Type_Btn.about:
			btn_sound();
				About_Btn();
				break;	
			case Type_Btn.more:
			btn_sound();
				more_Btn();
				break;
			}

		}

	void OnGUI(){

		if(help==true){

			GUI.DrawTexture(new Rect(0, 0,Screen.width,Screen.height), help_Screen);
			
			// The full-screen button uses the helpReturn style with no text, so a tap anywhere on
			// the help image clears help and stops the drawing on the next OnGUI pass.
			if (GUI.Button(new Rect(0,0,Screen.width,Screen.height), string.Empty, helpReturn)) {
				help=false;
			}
		}

	}


	void About_Btn(){
	 help=true;
	}
	void more_Btn(){
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio");
	
	}

	void Play_Btn(){
		Application.LoadLevel("level");
		
	}
}
