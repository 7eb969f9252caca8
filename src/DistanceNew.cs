/*
 * Each frame, writes the distance to the assigned target, rounded to whole units, into the text
 * mesh.
 */
using UnityEngine;

public class DistanceNew : MonoBehaviour {

	public Transform target;
	private Transform myTransform;
	public TextMesh distanceTextMesh;
	public string currentDistance = string.Empty;

	public void Start ()
	{
		// Cached once at start, so Update reuses it.
		myTransform = transform;
	}
	
	public void Update ()
	{
		float distance = (target.position - myTransform.position).magnitude;
		
		currentDistance = distance.ToString("F0");
		
		distanceTextMesh.text = currentDistance;
	}
}
