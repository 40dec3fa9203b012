/*
 * Draws two text fields, each with a convert button. The first button turns euros into TL by
 * multiplying by 2.5, the second turns TL into euros by dividing by 2.5, and each result goes into
 * its own label.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CConvertisseur : MonoBehaviour {
	
	
	public GUIText teuros;
	public GUIText ttls;
	public GUIText ceuros;
	public GUIText ctls;
	public string euros;
	public string tls;
	
	public void OnGUI() {
		teuros.material.color = Color.black;
		ttls.material.color = Color.black;
		ceuros.material.color = Color.black;
		ctls.material.color = Color.black;
		
		euros = GUI.TextField(new Rect (100, 185, 100, 20), euros);
		tls = GUI.TextField(new Rect (100, 295, 100, 20), tls);
		
		// For example, 10 in the euro field gives ">> 25 TL". If the text is not a number,
		// float.Parse throws and the label keeps its old text.
		if(GUI.Button(new Rect(250, 185, 100, 25), "Convertir !"))
			ctls.text = ">> " + (float.Parse(euros) *2.5f) + " TL";
		
		if(GUI.Button(new Rect(250, 295, 100, 25), "Convertir !"))
			ceuros.text = ">> " + (float.Parse(tls) /2.5f) + " €";
		
	}
}
