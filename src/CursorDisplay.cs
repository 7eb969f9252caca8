/*
 * Every frame, hides the system cursor while hide is true and shows it otherwise.
 */
using UnityEngine;

public class CursorDisplay : MonoBehaviour
{
	public bool hide = true;
	
	public void Update ()
	{
		var doHide = true;
		
		if (hide == doHide) Screen.showCursor = false;
		if (!hide)			Screen.showCursor = true;
	}
}
