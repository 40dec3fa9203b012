/*
 * Flies a helicopter from the keyboard while blockage is clear. Space and z climb, s descends, and
 * z also pushes forward. The horizontal and vertical axes turn and pitch it. Left shift doubles
 * vitesse while it is held, and jauge reads appuieShift to drain fuel faster.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Helicoptere : MonoBehaviour {
	public int vitesse = 15;
	public float vitesseRotation = 1.0f;
	public int rotationY;
	public int rotationX;
	[NonSerialized]
	public static bool appuieShift;
	public bool rotationStable;
	/// <summary>
	/// jauge sets this to freeze all control after a loss and clears it after the reload.
	/// </summary>
	[NonSerialized]
	public static bool blockage;

	/// <summary>
	/// appuieShift is static and keeps its value across a scene reload, while vitesse starts at 15 again.
	/// </summary>
	public void Start () {
		appuieShift = false;
	}

	public void Update () {
		if(!blockage)
			manier();

		// The appuieShift guard lets a press double vitesse only once, and the release halves it
		// back, so 15 becomes 30 and then 15 again.
		if(!blockage && Input.GetKeyDown(KeyCode.LeftShift) && !appuieShift)
		{
			appuieShift = true;
			vitesse = vitesse * 2;
		}
		if(!blockage && Input.GetKeyUp(KeyCode.LeftShift) && appuieShift)
		{
			appuieShift = false;
			vitesse = vitesse / 2;
		}
 	}
	
	/// <summary>
	/// When set, manier sinks the helicopter slowly each frame.
	/// </summary>
	[NonSerialized]
	public static bool descente = true;
	
	public void manier () {

		if(Input.GetKey("space"))
			transform.Translate(Vector3.up * Time.deltaTime * vitesse*2);
		if(Input.GetKey("z")) {
			transform.Translate(Vector3.up * Time.deltaTime * vitesse);
			transform.Translate(Vector3.forward * Time.deltaTime * vitesse*3);
		}
		// Because the z block and the s block also run on this frame, holding z and s together
		// nets a drop of 4.5 times vitesse and a forward push of 6 times vitesse.
		if(Input.GetKey("z") && Input.GetKey("s")) {
			transform.Translate(Vector3.down * Time.deltaTime * vitesse/2);
			transform.Translate(Vector3.forward * Time.deltaTime * vitesse*3);
		}
		if(Input.GetKey("s"))
			transform.Translate(Vector3.down * Time.deltaTime * vitesse*5);
		// If z is released while s is still held, the next check sets rotationStable back to false
		// on the same frame.
		if(Input.GetKeyUp("z") || Input.GetKeyUp("s"))
			rotationStable = true;
		if(Input.GetKey("z") || Input.GetKey("s"))
			rotationStable = false;
		if(Input.GetKeyUp("space") || Input.GetKeyUp("s") || Input.GetKeyUp("z") || Input.GetKeyUp("d") || Input.GetKeyUp("q"))
			descente = true;
		if(Input.GetKey("space") || Input.GetKey("z"))
			descente = false;
		// Releasing any movement key starts the slow sink at vitesse/4, and holding space or z
		// stops it.
		if(descente)
			transform.Translate(Vector3.down * Time.deltaTime * vitesse/4);
		// The int cast truncates toward zero. A positive pitch such as 10 - 0.016 drops to 9,
		// while a negative pitch such as -3 - 0.016 stays at -3.
		if(rotationStable)
			rotationX = (int)(rotationX - Time.deltaTime);
		
		// With vitesseRotation 1 and raw axes of ±1, yaw and pitch change by whole degrees, one
		// per frame.
		rotationY = (int)(rotationY + Input.GetAxisRaw("Horizontal")*vitesseRotation);
		rotationX = (int)(rotationX + Input.GetAxisRaw("Vertical")*vitesseRotation);
		// Pitch stays between -5 and 20 degrees whatever the input.
		rotationX = Mathf.Clamp(rotationX, -5, 20);
		 
		transform.localEulerAngles = new Vector3(rotationX, rotationY, 0);
	}
}
