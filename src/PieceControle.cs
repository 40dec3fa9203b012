using System;
using UnityEngine;

[System.Serializable]
public class PieceControle : MonoBehaviour {
	[NonSerialized]
	public static int score = 0;
	public bool passage;

	public void Start () {
		// score is static and keeps its value across a scene reload, so each run starts it again.
		score = 0;
		transform.renderer.material.color = Color.red;
		Color a = transform.renderer.material.color;
    		a.a = 0.6f;
		transform.renderer.material.color = a;
	}
	
	/// <summary>
	/// The first trigger entry adds 10 and turns the piece green, keeping alpha at 0.6.
	/// </summary>
	public void OnTriggerEnter(Collider objet) {
		if(gameObject.tag == "piece" && passage == false) {
			passage = true;
			score += 10;
			transform.renderer.material.color = Color.green;
			Color a = transform.renderer.material.color;
    		a.a = 0.6f;
			transform.renderer.material.color = a;
		}
	}
}
