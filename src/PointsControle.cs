/*
 * Checkpoint trigger: each tag sends its Controle message to carobject once, guarded by its
 * passage flag. sonBuzz plays through the attached AudioSource on every pass that is accepted.
 */
using UnityEngine;
[System.Serializable]
public class PointsControle: MonoBehaviour
    {
	public GameObject carobject ;
	public bool passage0;
	public bool passage1;
	public bool passage2;
	public bool passage3;
	public bool passage4;
	public bool passage5;
	public bool finit;
	public AudioClip sonBuzz;

	public void OnTriggerEnter(Collider objet) { //Collision
	// Reads as (start tag and not yet passed) or (start tag and finit). After Fin sets finit, the
	// start point accepts a repeat pass, which lets CAR see index 5 and stop the clock.
	if (gameObject.tag == "0point" && passage0== false || gameObject.tag == "0point" && finit == true) {
	carobject.SendMessageUpwards("Controle0", true); //Appelle le script Controle sera true gràce au OnTrigger. Place dans la liste point parcourus . Regarde Script.
	passage0 = true;
	audio.PlayOneShot(sonBuzz);
		}

	if (gameObject.tag == "1point" && passage1== false) { 
	carobject.SendMessageUpwards("Controle1", true);
	passage1 = true;
	audio.PlayOneShot(sonBuzz);
		}
	if (gameObject.tag == "2point" && passage2== false) {
	carobject.SendMessageUpwards("Controle2", true);
	passage2 = true;
	audio.PlayOneShot(sonBuzz);
		}
	if (gameObject.tag == "3point" && passage3== false) {
	carobject.SendMessageUpwards("Controle3", true);
	passage3 = true;
	audio.PlayOneShot(sonBuzz);
		}
	if (gameObject.tag == "4point" && passage4== false) {
	carobject.SendMessageUpwards("Controle4", true);
	passage4 = true;
	audio.PlayOneShot(sonBuzz);
		}
	}
	public void Fin(bool fini) {
	finit = fini;
	}
}
