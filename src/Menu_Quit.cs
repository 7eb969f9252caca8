/// <summary>
/// Shows a quit prompt while the player is inside this object's trigger, and quits when Activate is
/// pressed there; the trigger callbacks set withinDistance, which OnGUI reads on every GUI event.
/// </summary>
[System.Serializable]
public class Menu_Quit : UnityEngine.MonoBehaviour {
	public UnityEngine.Transform target;
	private bool upgradeTableOpen;
	public UnityEngine.GUIStyle MenuGUI;
	private bool showText = true;
	private bool withinDistance;
	/// <summary>
	/// Only the player inside the trigger sets the flag.
	/// </summary>
	public void OnTriggerStay(UnityEngine.Collider other) {
		if (!other.CompareTag("Player")) return;
		withinDistance = true;
	}
	public void OnTriggerExit(UnityEngine.Collider other) {
		if (!other.CompareTag("Player")) return;
		withinDistance = false;
	}
	public void OnGUI() {
		if (withinDistance == true) {
			// This replaces the shared skin's label style, so labels drawn later by other scripts
			// also use MenuGUI.
			UnityEngine.GUI.skin.label = MenuGUI;
			if (showText == true) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 120, UnityEngine.Screen.height / 2 + 40, 280, 125), "PRESS (E) TO QUIT GAME", MenuGUI);
		}
		// Application.Quit does nothing in the editor, only in a built player.
		if (UnityEngine.Input.GetButtonDown("Activate") && withinDistance == true) UnityEngine.Application.Quit();
	}
}
