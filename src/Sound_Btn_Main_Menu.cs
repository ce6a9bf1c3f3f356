using UnityEngine;

/// <summary>
/// Main-menu volume toggle. State lives in PlayerPrefs key "Volume_main_back_ground" and is
/// forwarded by SendMessage to the object named "Volume".
/// </summary>
public class Sound_Btn_Main_Menu : MonoBehaviour {
	
	public GUITexture sound_btn_gui_texture;
	public Texture2D sound_btn_simple;
	public Texture2D sound_btn_onclick;
	public bool volume_state;
	
	// Use this for initialization
	void Start () {
		
		//par defult if Player Preference sound_state equal 1 then play the audio
		//if sound_state 0; then stop the audio
		is_Volume_on_Or_off();
		
		
	}
	
	/// <summary>
	/// GetInt gives 0 for an absent key, so the button starts off without the defaults script.
	/// Values other than 0 or 1 change nothing.
	/// </summary>
	void is_Volume_on_Or_off()
	{
        if (PlayerPrefs.GetInt("Volume_main_back_ground") == 1)
        {
            // Find returns null when there is no object named "Volume" in the scene, and the call
            // then throws.
            GameObject.Find("Volume").SendMessage("Volume_On");
			sound_btn_gui_texture.texture=sound_btn_simple;
        }
        else if (PlayerPrefs.GetInt("Volume_main_back_ground") == 0)
        {
            GameObject.Find("Volume").SendMessage("Volume_Off");
			sound_btn_gui_texture.texture=sound_btn_onclick;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	
	//Ham over on Mouse hower
	void OnMouseEnter()                                       // A mouse is hovering over the GUITexture.
	{
	}
	
	//Ham over on Mouse exit
	void OnMouseExit()                                          // The mouse is no longer hovering over the GUITexture.
	{
	}
	
	//Ham over on Mouse_Up
	void OnMouseUp()                                               // The user has released the mouse button.
	{
        // This is checked before the toggle below, so it sees the old state.
        if (PlayerPrefs.GetInt("Volume_main_back_ground") == 1)
        {
			play_Audio_Clip();
		}
		
		Volume_Back_Ground_State();
	}
	
	/// <summary>
	/// Flips 0 to 1 or 1 to 0, keeping the stored key, volume_state and the texture in step. The
	/// simple texture means on.
	/// </summary>
	void Volume_Back_Ground_State()
	{
        if (PlayerPrefs.GetInt("Volume_main_back_ground") == 0)
        {
            PlayerPrefs.SetInt("Volume_main_back_ground", 1);
            volume_state = true;
            GameObject.Find("Volume").SendMessage("Volume_On");
			sound_btn_gui_texture.texture=sound_btn_simple;
        }
        else if (PlayerPrefs.GetInt("Volume_main_back_ground") == 1)
        {
            PlayerPrefs.SetInt("Volume_main_back_ground", 0);
            volume_state = false;
            GameObject.Find("Volume").SendMessage("Volume_Off");
			sound_btn_gui_texture.texture=sound_btn_onclick;
        }
		
	}
	
	
	bool IsMobile()    //  Mobile Phone চলবেনা ইহাত
	{
		return (
			Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android
			) ? true : false;
	}
	
	void play_Audio_Clip()
	{
	}
}
