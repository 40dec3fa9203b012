using System;
using UnityEngine;

[System.Serializable]
public class PieceControle : MonoBehaviour {
	[NonSerialized]
	public static int score = 0;

	public void Start () {
		transform.renderer.material.color = Color.red;
		Color a = transform.renderer.material.color;
    		a.a = 0.6f;
		transform.renderer.material.color = a;
	}
	
	/// <summary>
	/// Each trigger entry adds 10 and turns the piece green, keeping alpha at 0.6.
	/// </summary>
	public void OnTriggerEnter(Collider objet) {
		if(gameObject.tag == "piece") {
			score += 10;
			transform.renderer.material.color = Color.green;
			Color a = transform.renderer.material.color;
    		a.a = 0.6f;
			transform.renderer.material.color = a;
		}
	}
}
