/*
 * Draws the crosshair at half its texture size in the middle of the screen, also in edit mode,
 * except while Fire2 is held.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CrosshairSimple : MonoBehaviour {
	
	public Texture2D crosshair;
	
	public void OnGUI ()
	{
		int width = crosshair.width /2;
		int height = crosshair.height /2;
		
		Rect position = new Rect((Screen.width - width) / 2, (Screen.height - height) / 2, width, height);
		
		if(!Input.GetButton("Fire2")) GUI.DrawTexture(position, crosshair);
	}
}
