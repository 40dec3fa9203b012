/*
 * Drains an energy bar each frame until pointAtterissage.finish is set, draining faster while
 * Helicoptere.appuieShift is set, and keeps the bar at 150 pixels or less. When the bar reaches
 * zero, it sets perdu and shows the explosion. OnGUI then starts a single reload that locks the
 * helicopter, shows a defeat message, reloads the level after three seconds and resets the shared
 * static flags.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class jauge : MonoBehaviour {
	public GUITexture jaugeT;
	[NonSerialized]
	public static bool perdu = false;
	public GUIText defaite;
	public GUIText textPower;
	public GUIText textSauver;
	public GameObject explosif;
	
	/// <summary>
	/// Start runs as a coroutine, so the goal message stays on screen for 10 seconds before it is
	/// hidden.
	/// </summary>
	public IEnumerator Start () {
		textPower.material.color = Color.black;
		textSauver.material.color = Color.black;
		defaite.material.color = Color.black;
		defaite.text = "Votre but est de trouver les victimes de l'avalanche et revenir au point d'attérissage !";
		explosif.active = false;
		yield return new WaitForSeconds(10);
		defaite.active = false;
	}
	
	public void Update () {
		if(!pointAtterissage.finish) {
			Rect inset = jaugeT.pixelInset;
			if(Helicoptere.appuieShift)
				inset.width -= Time.deltaTime*10;
			else inset.width -= Time.deltaTime*2.75f;
			jaugeT.pixelInset = inset;
		}
		// The width is pinned at 0 so that it does not keep going negative while perdu stays set.
		if(jaugeT.pixelInset.width <= 0) {
			perdu = true;
			Rect vide = jaugeT.pixelInset;
			vide.width = 0;
			jaugeT.pixelInset = vide;
			explosif.active = true;
		}
		if(jaugeT.pixelInset.width >= 150) {
			Rect plein = jaugeT.pixelInset;
			plein.width = 150;
			jaugeT.pixelInset = plein;
		}
	}
	
	public void OnGUI () {		
		// Runs on every GUI event; COMenu.rejoue keeps reload to a single start until it has run.
		if (perdu && COMenu.rejoue == false) {
			// rejoue is set before anything else, so later GUI events skip this block until reload
			// clears it.
			COMenu.rejoue = true;
			Sauver.nbrSauves = 0;
			Helicoptere.blockage = true;
			defaite.active = true;
			defaite.text = "Vous avez perdu ! Augmentez votre niveau d'énérgie en prenant de l'essence !";
			StartCoroutine(reload());
		}
	}
	
	public IEnumerator reload() {
		yield return new WaitForSeconds(3);
		Application.LoadLevel(Application.loadedLevel); //charger le niveau en cours
		// Static fields keep their values across the level load, so each one is reset here for the
		// new run.
		pointAtterissage.fini = false;
		nbrPiece.score=0;
		perdu = false;
		Sauver.nbrSauves = 0;
		defaite.active = false;
		explosif.active = false;
		Helicoptere.blockage = false;
		COMenu.rejoue = false;
	}
}
