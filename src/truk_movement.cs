using UnityEngine;

/// <summary>
/// Race and brake buttons. A press sends a pressed message and a release sends a released message
/// to "Truck".
/// </summary>
public class truk_movement:MonoBehaviour
{
	public GUITexture Btn_gui;
	public Texture2D Btn_Simple;
	public Texture2D Btn_Pressed;
	
	//enum defind for using different type of button with same script
	public enum Type_Btn {race_btn,break_btn};
	public Type_Btn btn_type;
	// The finger whose touch began on this button; its touch releases the button wherever it ends.
	int finger=-1;
	
	void Start ()
	{
		
		
	}

	
	void Update ()
	{
		
		
		
		//**********************Mobile touch input code Starts*********------
		if(Input.touchCount>0)
		{
			// Each touch is tested on its own, so two buttons can be held at the same time.
			foreach(Touch touch in Input.touches)
			{	
				
				//This is to change the background of button when the button touched
				if(touch.phase==TouchPhase.Began && Btn_gui.HitTest(touch.position))
				{
					// The press acts as soon as the touch begins, while the release waits for the
					// touch to end.
					Btn_gui.texture=Btn_Pressed;
					finger=touch.fingerId;
					Action_Down();
				}
				
				//This is to trigger the Action when the button touvh ended.
				if(touch.phase==TouchPhase.Ended)
				{
					
					// The touch that pressed the button releases it even where it ends off the button.
					if(Btn_gui.HitTest(touch.position) || touch.fingerId==finger)
					{
						Action_Up();
						Btn_gui.texture=Btn_Simple;
					}
					
					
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
		if (IsMobile()==false) {											//Mobile Phone চলবেনা ইহাত
			Action_Up();
		}
	}
	
	//Ham over on Mouse_Down
	void OnMouseDown()                                              // The user has pressed the mouse button
	{
		// Off mobile, mouse down and mouse up stand in for the touch press and release.
		if (IsMobile()==false) {											//Mobile Phone চলবেনা ইহাত
			Action_Down();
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
	void Action_Down()
	{
		// There is no default case, so any other button type does nothing.
		switch (btn_type)
		{
		case Type_Btn.race_btn:
			btn_sound();
			Race_Btn_Pressed();
			break;
			
		case Type_Btn.break_btn:
			btn_sound();
			Break_Btn_Pressed();
			break;
		}
	}
	
	void Action_Up()
	{
		switch (btn_type)
		{
		case Type_Btn.race_btn:
			btn_sound();
			Race_Btn_Released();
			break;
			
		case Type_Btn.break_btn:
			btn_sound();
			Break_Btn_Released();
			break;
		}
	}
	
	//this function will do the Fetched action
	void Race_Btn_Pressed()
	{
		
		// SendMessage matches by method name, so these strings must equal the Truck's handler
		// names exactly, spelling included.
		GameObject.Find ("Truck").SendMessage ("Race_Btn_Prssed");
		
	}
	
	void Race_Btn_Released()
	{
		GameObject.Find ("Truck").SendMessage ("Race_Btn_Released");
		
	}

	void Break_Btn_Pressed()
	{
		GameObject.Find ("Truck").SendMessage ("Break_Btn_Prssed");
		
	}
	
	void Break_Btn_Released()
	{
		GameObject.Find ("Truck").SendMessage ("Break_Btn_Released");
		
	}
}
