using UnityEngine;
[System.Serializable]
public class Limite: MonoBehaviour 
    {
	public void OnTriggerEnter(Collider objet) {//Collision
	// Any collider entering the boundary reloads the scene, which also resets the timer and
	// checkpoints.
	Application.LoadLevel(Application.loadedLevel); //Relance tout , donc permet d'éviter que la voiture bug dans le décor
		}
}
