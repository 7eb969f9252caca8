using UnityEngine;
using System.Collections;

public class WelcomeScreen : MonoBehaviour {

	public GUISkin MenuGUI_Skin;
	public GUISkin style;
	public string messageText1 = string.Empty;
	public string messageText2 = string.Empty;
	public string messageText3 = string.Empty;
	public string messageText4 = string.Empty;
	public Texture2D MissionScreen;
	public float waitTime = 3.0f;
	public Vector2 scrollPosition = Vector2.zero;
	public bool openScreen = false;
	/// <summary>
	/// Computed once from the screen size when the component starts, to centre the 700x500
	/// window. A 1280x720 screen gives x = 290, y = 110. A later resolution change does not
	/// re-centre it.
	/// </summary>
	Rect windowRect;
	
	// Use this for initialization
	IEnumerator Start () {
		windowRect = new Rect(Screen.width/2 - 350, Screen.height/2 - 250, 700, 500);
		// The window stays hidden for waitTime seconds after start, 3 by default.
		yield return new WaitForSeconds(waitTime);
		openScreen = true;
	}
	
	void OnGUI()
	{
		if(openScreen == true)
		{
			GUI.skin = MenuGUI_Skin;
			// GUI.Window returns the window's rect, which is stored back so it carries over to the
			// next frame.
			windowRect = GUI.Window(0, windowRect, DoMyWindow, string.Empty);
		}
	}
	
	void DoMyWindow(int windowID)
	{
		GUI.skin = MenuGUI_Skin;
		GUI.DrawTexture(new Rect(0, 0, 700, 500), MissionScreen);
		GUI.Label (new Rect (125, 27, 700, 400), "Welcome to your first time playing Elite Force!"  );
		scrollPosition = GUI.BeginScrollView (new Rect (65, 110, 580, 305), scrollPosition, new Rect (0, 0, 94, 305));
		GUI.Label (new Rect (0, 0, 550, 380), messageText1);
		GUI.Label (new Rect (0, 150, 550, 380), messageText2);
		GUI.Label (new Rect (0, 220, 400, 380), messageText3);
		GUI.Label (new Rect (0, 270, 400, 380), messageText4);
		GUI.EndScrollView();
		// Switched after the scroll view so only the button uses this skin.
		GUI.skin = style;
		if(GUI.Button(new Rect(500, 440, 165, 30), "START PLAYING"))
			Application.LoadLevel("Prologue");
	}
}
