using UnityEngine;
[System.Serializable]
public class ControleRoues: MonoBehaviour
    {
	public int tourner ;
	public int vitesse ;
	// Use this for initialization
	public ControleRoues() {
	vitesse = 10;
}

	
	// Update is called once per frame
	 void Update () {
	// The angle keeps growing by 10 per frame even while z is up, so pressing z snaps the wheel to
	// the accumulated angle.
	tourner += vitesse; //Rotation 
	if (Input.GetKey("z")) {
	transform.localEulerAngles = new Vector3(tourner,0,0); // Modifie le corps de la voiture afin de mettre à jour les roues qui tourne quand elles accélèrent
		}
	}
}
