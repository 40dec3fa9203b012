/*
 * Runs a four-round magnum with a reserve. Update starts Tire on "Tirer" while the magazine has
 * rounds. It starts Recharge on "Tirer" when the magazine is empty and reserve remains, or on R
 * when the magazine is partly spent. Both coroutines clear peutTirer while they run, so no new
 * shot or reload can start, and they send Anime upwards with 1 or 2 to play the matching clip.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Tir_magnum : MonoBehaviour
{
	
	public int maxballes;
	public int balles_chargeur;
	public int balles_restantes;
	/// <summary>
	/// Counts rounds fired since the last reload, which is how many Recharge moves into the
	/// magazine.
	/// </summary>
	public int balles_tirer;
	public AudioClip son_tir;
	public AudioClip recharge_tir;
	private bool peutTirer;
	
	public void OnGUI() {
		GUI.Label(new Rect(Screen.width-100, Screen.height-50, 100, 25), balles_chargeur + " / " + balles_restantes);
	}
	
	public void Update() {
		if(balles_chargeur > maxballes )
			balles_chargeur = maxballes;
		if(balles_restantes < 0 )
			balles_restantes = 0;
		// Shooting needs a round in the magazine and needs peutTirer, which stays false for 0.2
		// seconds after each shot.
		if(Input.GetButtonDown("Tirer") && peutTirer == true && balles_chargeur > 0 )
			StartCoroutine(Tire());
		if(Input.GetButtonDown("Tirer") && peutTirer == true && balles_chargeur == 0 && balles_restantes > 0 && balles_chargeur < maxballes ||
		   Input.GetKeyDown("r") && peutTirer == true && balles_chargeur > 0 && balles_restantes > 0 && balles_chargeur < maxballes) {
			StartCoroutine(Recharge());
		}
	}
	
	public Tir_magnum () {
		maxballes = 4;
		balles_chargeur = maxballes;
		balles_restantes = 24;
		peutTirer = true;
	}
	
	public IEnumerator Tire () {
		peutTirer = false;
		audio.PlayOneShot(son_tir);
		SendMessageUpwards("Anime", 1);
		balles_chargeur -= 1;
		balles_tirer += 1;
		yield return new WaitForSeconds(0.2f);
		peutTirer = true;
	}
	
	/// <summary>
	/// The spent rounds go back into the magazine, no more than the reserve holds, and leave the
	/// reserve. The total lock lasts 1.8 seconds.
	/// </summary>
	public IEnumerator Recharge () {
		peutTirer = false;
		SendMessageUpwards("Anime", 2);
		yield return new WaitForSeconds(0.4f);
		audio.PlayOneShot(recharge_tir);
		// For example, with 3 rounds fired and only 2 in reserve, 2 are moved, so the magazine
		// goes from 1 to 3 and the reserve drops to 0.
		if(balles_tirer > balles_restantes)
			balles_tirer = balles_restantes;
		balles_restantes -= balles_tirer;
		balles_chargeur += balles_tirer;
		balles_tirer = 0;
		yield return new WaitForSeconds(1.4f);
		peutTirer = true;
	}
}
