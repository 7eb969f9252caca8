/*
 * Each frame, writes the distance from this object to the camera tagged MainCamera into a text
 * mesh, rounded to whole units.
 */
using UnityEngine;

public class Distance : MonoBehaviour
{
	private Camera mainTarget;
	private Transform myTransform;
	public TextMesh distanceTextMesh;
	public string currentDistance = string.Empty;

	public void Start ()
	{
		mainTarget = GameObject.FindWithTag("MainCamera").camera;
		myTransform = transform;
	}

	public void Update ()
	{
		var distance = (mainTarget.transform.position - myTransform.position).magnitude;
		
		// "F0" rounds to no decimals, so 12.6 is shown as "13".
		currentDistance = distance.ToString("F0");
		
		distanceTextMesh.text = currentDistance;
	}
}
