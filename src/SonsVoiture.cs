using UnityEngine;
[System.Serializable]
public class SonsVoiture: MonoBehaviour
    {
	public AudioClip sonFrein;
	public AudioClip sonAcc;
	public bool demarrage = false;
	public  bool freinage = false;

	// Update is called once per frame
	void Update () {
	// freinage limits the brake sound to one play per press; releasing space resets it.
	if (Input.GetKey("space") && freinage == false)  //On freine et le son du frein nous est jouer
		{	
	audio.PlayOneShot(sonFrein);
	freinage = true;
		}
	if (Input.GetKeyUp("space") ) //On relache le frein , freine supprimer
		{
	freinage = false;
		}
	if (Input.GetKeyDown("up") && demarrage == false) //On accélere et le son est joué
		{	

	audio.PlayOneShot(sonAcc);
	// Nothing here resets demarrage, so the acceleration sound plays once per scene load.
	demarrage = true;

		}
	}
}
