/*
 * Gives the object a random turn about the vertical axis, between -180 and 180 degrees, when it
 * starts.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class RotateBullet : MonoBehaviour
{
	public virtual void Start()
	{
		base.transform.Rotate(new Vector3(0f, UnityEngine.Random.Range(-180f, 180f), 0f));
	}
}
