using System;
using UnityEngine;

[System.Serializable]
public class Sauver : MonoBehaviour {
	public GUITexture sauverT;
	public Texture2D sauverS;
	public Texture2D sauverT1;
	public Texture2D sauverT2;
	public Texture2D sauverT3;
	[NonSerialized]
	public static int nbrSauves = 0;
	
	public void Start() {
		// nbrSauves is static and keeps its count across a scene reload, so each run starts it again.
		nbrSauves = 0;
		Color a = sauverT.color;
    		a.a = 0.4f;
		sauverT.color = a;
	}
	
	/// <summary>
	/// Picks the texture from the number of victims saved. Alpha rises from 0.4 to 0.6 at the first
	/// rescue. Counts above 3 leave the last texture in place.
	/// </summary>
	public void Update() {
		if(nbrSauves == 0) {
			sauverT.texture = sauverS;
			Color a = sauverT.color;
    		a.a = 0.4f;
			sauverT.color = a;
		}
		if(nbrSauves == 1) {
			sauverT.texture = sauverT1;
			Color a = sauverT.color;
    		a.a = 0.6f;
			sauverT.color = a;
		}
		if(nbrSauves == 2)
			sauverT.texture = sauverT2;
		if(nbrSauves == 3)
			sauverT.texture = sauverT3;
	}
}
