/*
 * Pitches the object from the "Souris Y" axis. The summed angle is clamped to ±90 degrees and
 * applied negated.
 */
using System;
using UnityEngine;

[System.Serializable]
public class RotationX : MonoBehaviour
{
	public int sensibilite;
	public int rotationX;

	public void Update()
	{
		rotationX = (int)(rotationX + Input.GetAxisRaw("Souris Y")*sensibilite);
		rotationX = Mathf.Clamp(rotationX, -90, 90);
		transform.localEulerAngles = new Vector3(-rotationX, 0, 0);
	}

	/// <summary>
	/// Sets the default sensitivity of 10.
	/// </summary>
	public RotationX()
	{
		sensibilite = 10;
	}
}
