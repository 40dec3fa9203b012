using System;
using UnityEngine;

[System.Serializable]
public class nbrPiece : MonoBehaviour
{
	[NonSerialized]
	public static int score;
	public GUIText scoreText;

	public void Start()
	{
		// score is static and keeps its count across a scene reload, so each run starts it again.
		score = 0;
		scoreText.material.color = Color.black;
	}

	public void Update()
	{
		// Shows the static coin count shared by every CPiece.
		scoreText.text = "" + score;
	}
}
