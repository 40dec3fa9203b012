/*
 * Spins this object about its y axis by vitesse each frame: 1 per frame while Helicoptere.descente
 * holds, otherwise 1000.
 */
using UnityEngine;
[System.Serializable]
public class turn: MonoBehaviour
    {
	public int tourner ;
	public int vitesse ;
	public turn() {
	vitesse = 10;
}
	
	// Update is called once per frame
	void Update () {
	tourner += vitesse;
	if (COMenu.pause%2 !=0 || jauge.perdu != true) {
	transform.localEulerAngles = new Vector3(0,tourner,0);
		}
	if (Helicoptere.descente) {
	vitesse = 1 ;
		}
	if (Helicoptere.descente != true) {
	vitesse = 1000;
		}
	}
}
