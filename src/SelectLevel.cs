/*
 * Draws a level-select menu with immediate-mode GUI: Start lays out rectangles as fractions of the
 * screen, and OnGUI draws a full-screen background, a dialog box, four buttons that load Stage1 to
 * Stage4 and a back button that loads MainMenu.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour {

	public GUIStyle bg, dilogboxtex, btn1t, btn2t, btn3t, btn4t, backt;
	
	public Rect dilogbox, btn1, btn2, btn3, btn4, back;
	
	public int w, h;
	
	
	// Use this for initialization
	void Start () {
		
		// Screen size is read only once, so the layout does not follow a later resolution change.
		w = Screen.width;
		h = Screen.height;
		
		dilogbox = new Rect (0.2f * w, 0.2f * h, 0.8f * w, 0.8f * h);
		
		
		// Rect takes x, y, width, height: on a 1000x500 screen btn1 sits at 200,250 and is 100x50.
		btn1 = new Rect (0.2f * w, 0.5f * h, 0.1f * w, 0.1f * h);
		btn2 = new Rect (0.4f * w, 0.5f * h, 0.1f * w, 0.1f * h);
		btn3 = new Rect (0.6f * w, 0.5f * h, 0.1f * w, 0.1f * h);
		btn4 = new Rect (0.8f * w, 0.5f * h, 0.1f * w, 0.1f * h);
		
		back = new Rect (0.15f * w, 0.8f * h, 0.05f * w, 0.05f * h);
		
		
		
		
		dilogboxtex.normal.background = Resources.Load ("") as Texture2D;
		
		btn1t.normal.background = Resources.Load ("") as Texture2D;
		btn2t.normal.background = Resources.Load ("") as Texture2D;
		btn3t.normal.background = Resources.Load ("") as Texture2D;
		btn4t.normal.background = Resources.Load ("") as Texture2D;
		
		backt.normal.background = Resources.Load ("") as Texture2D;
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnGUI ()
	{
		GUI.Box (new Rect (0, 0, w, h), "", bg);
		
		GUI.Box (dilogbox, "", dilogboxtex);
		
		if (GUI.Button (btn1, "", btn1t))
		{
			Application.LoadLevel ("Stage1");
		}
		
		if (GUI.Button (btn2, "", btn2t))
		{
			Application.LoadLevel ("Stage2");
		}
		
		if (GUI.Button (btn3, "", btn3t))
		{
			Application.LoadLevel ("Stage3");
		}

		if (GUI.Button (btn4, "", btn4t))
		{
			Application.LoadLevel ("Stage4");
		}

		if (GUI.Button (back, "", backt))
		{
			Application.LoadLevel ("MainMenu");
		}

	}
}
