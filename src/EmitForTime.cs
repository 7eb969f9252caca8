/*
 * Turns the particle emitter on at start and off again after emitTime seconds.
 */
using UnityEngine;
using System.Collections;

public class EmitForTime : MonoBehaviour
{
	public float emitTime = 4.0f;

	public IEnumerator Start ()
	{
		particleEmitter.emit = true;
		yield return new WaitForSeconds (emitTime);
		particleEmitter.emit = false;
	}
}
