/*
 * Each frame shows PieceControle.score and CDebutFin.affichageTemps in a label. Once
 * CDebutFin.finishCount is set, it switches to a larger black final message graded by the score.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ControleScore : MonoBehaviour {
	public GUIText labelScore;
	
	public void Update() {
		if(!CDebutFin.finishCount)
			labelScore.text = "Score : " + PieceControle.score + " | Temps : " + CDebutFin.affichageTemps + " secondes";
		if(CDebutFin.finishCount) {
			labelScore.fontSize = 20;
			Color a = labelScore.material.color;
    		a.a = 0.2f;
			labelScore.material.color = a;
			
			labelScore.material.color = Color.black;
			// The bands are below 50, 50 to 99, 100 to 149, and exactly 150. For example, 70 gives
			// "Moyen". A score above 150 matches no band and leaves the earlier text in place.
			if(PieceControle.score < 50)
				labelScore.text = "Nul ! Vous avez fait un score de " + PieceControle.score + " en " + CDebutFin.affichageTemps + " secondes !";
			if(PieceControle.score >= 50 && PieceControle.score < 100)
				labelScore.text = "Moyen ! Vous avez fait un score de " + PieceControle.score + " en " + CDebutFin.affichageTemps + " secondes !";
			if(PieceControle.score >= 100 && PieceControle.score < 150)
				labelScore.text = "Très Bien ! Vous avez fait un score de " + PieceControle.score + " en " + CDebutFin.affichageTemps + " secondes !";
			if(PieceControle.score == 150)
				labelScore.text = "Parfait ! Vous avez fait un score de " + PieceControle.score + " en " + CDebutFin.affichageTemps + " secondes !";
		}
	}
}
