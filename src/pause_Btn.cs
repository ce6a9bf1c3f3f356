using UnityEngine;

/// <summary>
/// Pause button. Releasing a touch or the mouse over it, or pressing the Android back key, sends
/// Pause_Menu_Screen to Screen_Switcher.
/// </summary>
public class pause_Btn : MonoBehaviour {

	public GUITexture Btn_gui;
	public Texture2D Btn_Simple;
	public Texture2D Btn_Pressed;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		//**********************Mobile touch input code Starts*********------
		if(Input.touchCount>0)
		{
			foreach(Touch touch in Input.touches)
			{	
				
				//This is to change the background of button when the button touched
				if(touch.phase==TouchPhase.Began && Btn_gui.HitTest(touch.position))
				{
					Btn_gui.texture=Btn_Pressed;
				}
				
				//This is to trigger the Action when the button touvh ended.
				if(touch.phase==TouchPhase.Ended)
				{
					// Pausing happens only when the touch ends over the button.
					if(Btn_gui.HitTest(touch.position))
					{
						Btn_gui.texture=Btn_Simple;
						Action_Up();
					}	
					// Any touch ending anywhere on screen resets the texture.
					Btn_gui.texture=Btn_Simple;
				}
			}
		}
		//**********************Mobile touch input code ENDs*********------
		
		if (Application.platform == RuntimePlatform.Android)
		{
			// Unity reports the Android back button as the escape key. This is checked only on
			// Android.
			if(Input.GetKeyDown("escape"))
			{
				GameObject.Find("Screen_Switcher").SendMessage("Pause_Menu_Screen");
			}
		}
		
	}
	
	//Ham over on Mouse hower
	void OnMouseEnter()                                       // A mouse is hovering over the GUITexture.
	{
		Btn_gui.texture=Btn_Pressed;
	}
	
	//Ham over on Mouse exit
	void OnMouseExit()                                          // The mouse is no longer hovering over the GUITexture.
	{
		Btn_gui.texture=Btn_Simple;
	}
	
	//Ham over on Mouse_Up
	void OnMouseUp()                                               // The user has released the mouse button.
	{
		// The mouse path runs only off mobile, so a single tap does not pause twice.
		if (IsMobile()==false) {											//Mobile Phone চলবেনা ইহাত
			Action_Up();
		}
	}
	
	void btn_sound()
	{
		
	}
	
	
	bool IsMobile()    //  Mobile Phone চলবেনা ইহাত
	{
		return (
			Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android
			) ? true : false;
	}
	
	//this function will do the Fetched action
	void Action_Up()
	{
		GameObject.Find("Screen_Switcher").SendMessage("Pause_Menu_Screen");
	}
}
