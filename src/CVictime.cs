using System;
using UnityEngine;

[System.Serializable]
public class CVictime : MonoBehaviour
{
	public void Start()
	{
		transform.renderer.material.color = Color.green;
		Color a = transform.renderer.material.color;
    		a.a = 0.2f;
		transform.renderer.material.color = a;
	}

	/// <summary>
	/// Each victim counts once toward Sauver.nbrSauves and is then destroyed.
	/// </summary>
	public void OnTriggerEnter ( Collider objet )
	{
		if (gameObject.tag == "victimet") {
			Sauver.nbrSauves = Sauver.nbrSauves + 1;
			Destroy(gameObject); // Pour détruire l'objet content le script
		}
	}
}
