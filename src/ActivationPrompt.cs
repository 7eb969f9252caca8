/*
 * Shows an "E to activate" prompt while the target is within 2 units. Pressing E sends a fade
 * message and loads "Scene 2" 1.5 seconds later.
 */
using UnityEngine;
using System.Collections;

public class ActivationPrompt : MonoBehaviour
{
	public Transform target;
	public GUISkin guiSking;

	public void OnGUI ()
	{
		// Beyond 2 units the method returns before drawing the prompt or reading the E key, so
		// activation works only up close.
		if(Vector3.Distance(target.position, transform.position) > 2)
		{
			GUI.Label(new Rect(25, 400, 300, 100), string.Empty);
			
			return;
		}
			
		
		GUI.skin = guiSking;
		
		GUI.Label(new Rect(40, 90, 2000, 100), "Press E to activate");
		
		if (Input.GetKeyDown("e"))
		{
			StartCoroutine(fadeandload());
		}
	}
	
	public IEnumerator fadeandload ()
	{
		GameObject.Find("Fade").SendMessageUpwards("DoDaFadeThing", SendMessageOptions.DontRequireReceiver );
		
		yield return new WaitForSeconds (1.5f);
		
		Application.LoadLevel("Scene 2");
	}
}
