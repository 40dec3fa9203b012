/*
 * Plays the "tir" clip for index 1 and "recharge" for 2.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Anime_arme : MonoBehaviour
{
	public void Anime(int index)  
	{
		if(index == 1)
			animation.Play("tir");
		if(index == 2)
			animation.Play("recharge");
	}
}
