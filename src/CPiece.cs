/*
 * Spins a translucent yellow coin. When something enters its trigger and the object is tagged
 * "piece", it adds one to nbrPiece.score and destroys itself.
 */
using System;
using UnityEngine;



[System.Serializable]
public class CPiece : MonoBehaviour
{
		
	public int tourner;
	
	public void Start() {
		transform.renderer.material.color = Color.yellow;
		Color a = transform.renderer.material.color;
    		a.a = 0.7f;
		transform.renderer.material.color = a;
	}
	
	public void Update() {
		// The angle grows by 4 degrees per frame, so one full turn takes 90 frames.
		tourner += 4;
		transform.localEulerAngles = new Vector3(0, tourner, 0);
	}
    
	public void OnTriggerEnter(Collider objet) {
		if(gameObject.tag == "piece") {
			nbrPiece.score++;
			Destroy(gameObject);
		}
	}
}
