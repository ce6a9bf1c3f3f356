/*
 * Toggles background music with the stored Music_main_back_ground flag, where 1 means on and 0
 * means off. At Start the flag is applied by messaging the Music object and picking the button
 * texture, and each mouse release flips the flag, messages Music again and swaps the texture.
 */
using UnityEngine;
public class Music_Btn_Main_Menu : MonoBehaviour {
    public GUITexture music_btn_gui_texture;
    public Texture2D music_btn_simple;
    public Texture2D music_btn_onclick;
    public bool music_state;	
	
	void Start(){
		// A flag value other than 0 or 1 leaves both the music and the texture untouched.
		if(PlayerPrefs.GetInt("Music_main_back_ground")==1){
			GameObject.Find("Music").SendMessage("Music_On");
			music_btn_gui_texture.texture=music_btn_simple;
		}else if(PlayerPrefs.GetInt("Music_main_back_ground")==0){
			GameObject.Find("Music").SendMessage("Music_Off");
			music_btn_gui_texture.texture=music_btn_onclick;
		}
     }
	
	
	void Update () {
	
    }
	
    void OnMouseEnter(){
    }
    void OnMouseExit(){
    }
    void OnMouseUp(){
        // Only the play_Audio_Clip call depends on the volume flag, and the toggle below runs on
        // every release.
        if(PlayerPrefs.GetInt("Volume_main_back_ground")==1)
            play_Audio_Clip();
	        Music_Back_Ground_State();
    }
    void Music_Back_Ground_State(){
	        if(PlayerPrefs.GetInt("Music_main_back_ground")==0){
		        PlayerPrefs.SetInt("Music_main_back_ground",1);
		        music_state=true;
		        GameObject.Find("Music").SendMessage("Music_On");
		        music_btn_gui_texture.texture=music_btn_simple;
	        }else if(PlayerPrefs.GetInt("Music_main_back_ground")==1){
		        PlayerPrefs.SetInt("Music_main_back_ground",0);
		        music_state=false;
		        GameObject.Find("Music").SendMessage("Music_Off");
		        music_btn_gui_texture.texture=music_btn_onclick;
	        }
    }
    bool IsMobile(){
        return (Application.platform == RuntimePlatform.Android ||
            Application.platform == RuntimePlatform.IPhonePlayer);
    }
    void play_Audio_Clip(){
    }
}
