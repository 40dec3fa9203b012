/*
 * Times a run across five checkpoints. Checkpoint scripts call Controle0 to Controle4, which
 * advance index. Controle0 starts the clock at index 0 and stops it at index 5. Update shows the
 * running time and, at index 5, keeps sending Fin up from point00. OnGUI handles replay, pause and
 * the final score.
 */
using UnityEngine;

[System.Serializable]
public class CAR: MonoBehaviour
    {
	public bool startCount ;
	public float startTime ;	
	public GUIText glabel ;
	public int index ;
	public bool passage ;
	public bool finish = false ;
	public GameObject point00;
	public float finalTime;
	public int pause;

	public void Controle0(bool passage) {
	if (passage && index==0) { //Les bool On , la piéce commence a faire le compte du temps
	index++;
	startCount = true;
	// Update subtracts this start moment each frame to show the running time.
	startTime = Time.fixedTime;
		}
	// Reached after Controle1 to Controle4 each raise index once (1 + 4 = 5). finalTime is then
	// fixed, and Update stops rewriting the label.
	if (passage && index==5) {
	finish = true;
	finalTime = Time.time - startTime;
		}
	}
	public void Controle1(bool passage) {
	if (passage){
	index++;
		}
	}
	public void Controle2(bool passage)  {
	if (passage){
	index++;
		}
	}
	public void Controle3(bool passage){
	if (passage){
	index++;
		}
	}
	public void Controle4(bool passage){
	if (passage){
	index++;
		}
	}
	void Update () {
	if (finish==false) {
	glabel.material.color = Color.black;
		}
	if (startCount == true && finish == false){ //Temps
	glabel.text = "Temps : "+ (Time.fixedTime - startTime);
		}
	if(index == 5) {
	point00.SendMessageUpwards("Fin", true);
		}

	}
	void OnGUI () {
	if (GUI.Button (new Rect (10,10,100,25), "Rejouer !")) { //Bouton retry
		Application.LoadLevel(Application.loadedLevel);
	}
	if (GUI.Button (new Rect (Screen.width-125,10,100,25), "Pause")) { //Bouton pause
	pause++;
	}
	// pause counts clicks. An odd count freezes time and an even one resumes it, so two clicks
	// give 2 and timeScale 1.
	if (pause%2 == 0) { //Pause
	Time.timeScale = 1;
	}
	else {
		Time.timeScale = 0;
	}
	if (finish == true) {
	GUI.Button (new Rect (-10,-10,Screen.width+20,Screen.height+20), ""); //Bouton gris sur le temps rpendant le score , mais transparant !
	glabel.fontSize = 30;
	glabel.material.color = Color.white;
	glabel.text = "Bravo ! Vous avez fait un score de " + finalTime;
		}
	}
}
