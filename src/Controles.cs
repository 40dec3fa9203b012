/*
 * Checkpoint trigger: the object's tag picks which Controle method is sent to carobject. Each
 * passage flag lets that checkpoint count once, and Fin reopens the start line.
 */
using UnityEngine;
[System.Serializable]
public class Controles: MonoBehaviour
    {
	public GameObject carobject ;
	public bool passage0 ;
	public bool passage1 ;
	public bool passage2 ;
	public bool passage3 ;
	public bool passage4 ;
	public bool passage5 ;
	public bool finit ;
	public void OnTriggerEnter(Collider objet) { //Collision
	// && binds before ||, so the start point fires on its first pass, or again whenever Fin has
	// set finit.
	if (gameObject.tag == "0point" && passage0 == false || gameObject.tag == "0point" && finit == true) // Juste pour le rejoué !
		{
	carobject.SendMessageUpwards("Controle0", true); //Appelle le script Controle sera true gràce au OnTrigger. Place dans la liste point parcourus . Regarde Script.
	passage0 = true;
		}

	if (gameObject.tag == "1point" && passage1 == false)
		{

	carobject.SendMessageUpwards("Controle1", true);
	passage1 = true;
		}
	if (gameObject.tag == "2point" && passage2 == false)
		{
	carobject.SendMessageUpwards("Controle2", true);
	passage2 = true;
		}
	if (gameObject.tag == "3point" && passage3 == false)
		{
	carobject.SendMessageUpwards("Controle3", true);
	passage3 = true;
		}
	if (gameObject.tag == "4point" && passage4 == false)
		{
	carobject.SendMessageUpwards("Controle4", true);
	passage4 = true;
		}
	}
	public void Fin(bool fini) {
	finit = fini;
	}
}
