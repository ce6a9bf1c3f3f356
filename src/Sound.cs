using UnityEngine;

/// <summary>
/// Button that can be driven by touch or by mouse. Its texture shows the pressed state.
/// </summary>
public class Sound : MonoBehaviour {
	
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
					// The action runs only if the touch lifts while still over the button.
					if(Btn_gui.HitTest(touch.position))
					{
						btn_sound();
						Btn_gui.texture=Btn_Simple;
						
					}
					
					// Any touch ending anywhere on screen restores the simple texture.
					Btn_gui.texture=Btn_Simple;
				}
			}
		}
		//**********************Mobile touch input code ENDs*********------
		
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
		// Unity can raise mouse events from touches, so the mouse path runs only off mobile. This
		// keeps a tap from acting twice.
		if (IsMobile()==false) {											//Mobile Phone চলবেনা ইহাত
			Action_up();
		}
	}
	
	
	void btn_sound()
	{
	}
	
	
	/// <summary>
	/// Only the iPhone and Android players count as mobile.
	/// </summary>
	bool IsMobile()    //  Mobile Phone চলবেনা ইহাত
	{
		return (
			Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android
			) ? true : false;
	}
	
	//this function will do the Fetched action
	void Action_up()
	{	
	}
}
