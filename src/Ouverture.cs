/*
 * Plays the door's "ouverture" clip when any collider enters this trigger, and its "fermeture"
 * clip when any collider leaves.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Ouverture : MonoBehaviour
{
	public GameObject porte;
	public bool capteur = false;

	public void OnTriggerEnter ( Collider objetInfo )
	{
		porte.animation.Play("ouverture");
	}
	 
	public void OnTriggerExit ( Collider objetInfo )
	{
		porte.animation.Play("fermeture");
	}
}
