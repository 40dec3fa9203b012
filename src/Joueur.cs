using System;
using UnityEngine;

[RequireComponent (typeof (CharacterController))]

[System.Serializable]
public class Joueur : MonoBehaviour {
	public int vitesseJoueur = 4;
	public int saut = 1;
	public int gravite = 20;
	public Vector3 directionDeplacement = Vector3.zero;
	public bool ctrl;
	public CharacterController joueur;
	
	public void Update () {
		directionDeplacement.z = Input.GetAxisRaw("Vertical");
		directionDeplacement.x = Input.GetAxisRaw("Horizontal");
		
		// Converts input from local to world space. Any y set on a previous frame is kept, and
		// gravite reduces it before each move.
		directionDeplacement = transform.TransformDirection (directionDeplacement);
		
		if (Input.GetButtonDown("Sauter") && joueur.isGrounded)
			directionDeplacement.y = saut;
		
		// Sprinting needs both z and left shift. Otherwise speed resets to 4, which also cancels
		// the crouch speed of 2 the next frame.
		if(Input.GetKey("z") && Input.GetKey(KeyCode.LeftShift))
			vitesseJoueur = 8;
		else vitesseJoueur = 4;
		
		// Crouching shifts the transform down half a unit and releasing shifts it back up, so each
		// down must pair with one up.
		if(Input.GetKeyDown(KeyCode.LeftControl) && !ctrl) {
			ctrl = true;
			transform.position = new Vector3(transform.position.x, transform.position.y - 0.5f , transform.position.z);
			vitesseJoueur = 2;
		}
		if(Input.GetKeyUp(KeyCode.LeftControl)) {
			ctrl = false;
			transform.position = new Vector3(transform.position.x, transform.position.y + 0.5f , transform.position.z);
		}
		
		directionDeplacement.y -= gravite * Time.deltaTime;
		joueur.Move(directionDeplacement * Time.deltaTime * vitesseJoueur);
	}
	 
	/// <summary>
	/// Fetches the controller that this object requires before the first Update.
	/// </summary>
	public void Start() {
		joueur = (CharacterController)GetComponent (typeof(CharacterController));
	}
}
