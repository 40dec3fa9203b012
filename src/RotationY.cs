/*
 * Yaws the object each frame by the "Souris X" axis times sensibilite.
 */
using System;
using UnityEngine;

[System.Serializable]
public class RotationY : MonoBehaviour
{
	public int sensibilite;

	public void Update()
	{
		transform.Rotate(0, (Input.GetAxisRaw("Souris X")*sensibilite), 0);
	}

	public RotationY()
	{
		sensibilite = 10;
	}
}
