/*
 * Runs the vehicle choice screen. Start shows only the intro camera. Two unlabelled buttons pick
 * the F35 or the Porsche and slide the marker texture c under the pick. The Start button then
 * hides the intro and enables the timer and the chosen vehicle with its camera.
 */
using UnityEngine;

[System.Serializable]
public class CIntro: MonoBehaviour
    {
	public Camera cameraIntro;
	public Camera cameraJeuxPorsche;
	public Camera cameraJeuxF35;
	public GameObject porsche;
	public GameObject f35;
	public GameObject temps;
	public GameObject intros;
	public GUITexture cf35;
	public GUITexture cporsche;
	public GUITexture c;
	/// <summary>
	/// Defaults to the F35, so Start works without a pick.
	/// </summary>
	public bool chooseF35 = true ;
	public bool choosePorsche ;
	// Use this for initialization
	void Start () {
	cameraIntro.active = true;
	cameraJeuxF35.active = false;
	cameraJeuxPorsche.active = false;
	temps.active = false;
	f35.active = false;
	porsche.active = false;
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnGUI (){
	if (GUI.Button (new Rect (Screen.width/2.5f,Screen.height/6,200,50), "Start !")) {
			//On active la vue où on controle la voiture avec les scripts activé !
	cameraIntro.active = false;
	porsche.active = true;
	cporsche.active = false;
	cf35.active = false;
	c.active = false;
	temps.active = true; 
	// Only the two exclusive flag pairs are handled. If both flags match, porsche stays active
	// from the line above and no game camera is switched on.
	if (chooseF35 && !choosePorsche) {
	f35.active = true;
	porsche.active = false;
	cameraJeuxF35.active = true;
	cameraJeuxPorsche.active = false;
		} 
	if (!chooseF35 && choosePorsche) {
	f35.active = false;
	porsche.active = true;
	cameraJeuxF35.active = false;
	cameraJeuxPorsche.active = true;
		}
	intros.active = false;
	}
	if (GUI.Button (new Rect (365,265,102,64), "")) {
	chooseF35 = true;
	choosePorsche = false;
	Rect pixelInset = c.pixelInset ;
	pixelInset.x = -118.49f ;
	c.pixelInset = pixelInset ;
	}
	if (GUI.Button (new Rect (497,265,102,64), "")) {
	chooseF35 = false;
	choosePorsche = true;
	Rect pixelInset = c.pixelInset ;
	pixelInset.x = 13.2f ;
	c.pixelInset = pixelInset ;
	}
	}

}
