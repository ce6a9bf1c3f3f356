using UnityEngine;

/// <summary>
/// Jump button. On release over it, it sends Truck_Jump to the object named "Truck".
/// </summary>
public class truck_balance : MonoBehaviour {
	
	public GUITexture Btn_gui;
	public Texture2D Btn_Simple;
	public Texture2D Btn_Pressed;
	
	//enum defind for using different type of button with same script
	public enum Type_Btn {jump_btn};
	/// <summary>
	/// jump_btn is the only value. The switch default ignores anything else.
	/// </summary>
	public Type_Btn btn_type;
	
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
					
					// The jump fires on release, not on press, and only if the touch is still over
					// the button.
					if(Btn_gui.HitTest(touch.position))
					{
						Btn_gui.texture=Btn_Simple;
						Action_Up();
					}
					
					// Any ended touch resets the texture, even one that is off the button.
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
			// The mouse path runs only off mobile, so a single tap jumps once.
			Action_Up();
		}
	}
	
	//Ham over on Mouse_Down
	void OnMouseDown()                                              // The user has pressed the mouse button
	{
		if (IsMobile()==false) {											//Mobile Phone চলবেনা ইহাত
			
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
		switch (btn_type)
		{
		case Type_Btn.jump_btn:
			btn_sound();
			Jump_Btn_Pressed();
			break;
		default:
			break;
		}
	}
	
	void Jump_Btn_Pressed()
	{
		// Needs an object named "Truck". The failed and completed screens destroy it, and Find
		// then returns null.
		GameObject.Find ("Truck").SendMessage ("Truck_Jump");
		
	}
	
}
