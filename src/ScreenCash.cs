/*
 * Each frame, writes the saved TotalCash value, prefixed with a dollar sign, to the MoneyText text
 * mesh.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class ScreenCash : MonoBehaviour
{
	public virtual void Update()
	{
		((TextMesh)GameObject.Find("MoneyText").GetComponent(typeof(TextMesh))).text = RuntimeServices.op_Addition("$", PlayerPrefs.GetInt("TotalCash"));
	}
}
