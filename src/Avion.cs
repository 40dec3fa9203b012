/*
 * Each frame flies the object along its local left axis and turns it from the raw horizontal and
 * vertical axes.
 */
using System;
using UnityEngine;

[RequireComponent (typeof (CharacterController))]

[System.Serializable]
public class Avion : MonoBehaviour {
	public int vitesse = 15;
	public float vitesseRotation = 1.0f;
	
	public void Update () {
		// Scaling by Time.deltaTime makes vitesse a distance per second, so 15 moves 15 units each
		// second.
		transform.Translate(Vector3.left * Time.deltaTime * vitesse);
		 
		// Turn steps are applied once per frame and are not scaled by time.
		transform.Rotate(0,Input.GetAxisRaw("Horizontal")*vitesseRotation,0);
		transform.Rotate(0,0,Input.GetAxisRaw("Vertical")*vitesseRotation);
		
		 if(transform.rotation.z < -3) {
			Quaternion c = transform.rotation;
			c.z = -3;
	       transform.rotation = c;
		 }
		 if(transform.rotation.z > 3) {
			Quaternion c = transform.rotation;
			c.z = 3;
	       transform.rotation = c;
		 }
	}
}
