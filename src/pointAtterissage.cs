using System.Collections;
using UnityEngine;

[System.Serializable]
public class pointAtterissage: MonoBehaviour
    {
	public GameObject pointA ;
	public GameObject victimesSauve;
	public static bool fini = false;
	public static bool finish = false;
	public GUIText defaite; //Le Gui.
	public bool sauver1 = false;
	public bool sauver2 = false;
	public bool sauver3 = false;


	// Use this for initialization
	void Start () {
	// fini and finish are static and keep their values across a scene reload.
	fini = false;
	finish = false;
	victimesSauve.active = false;
	//Affiche le point d'atterrissage en bleu
	renderer.material.color = Color.blue;
//Rend le point d'atterrissage invisible
	Color c = renderer.material.color;
	c.a = 0;
	renderer.material.color = c;
	}
	
	// Update is called once per frame
	void Update () {



		//Affiche le point d'atterrissage en transparant.
	if (Sauver.nbrSauves==3 ) {
	Color c = renderer.material.color;
	c.a = 0.6f;
	renderer.material.color = c;
	// fini is static, so every instance sees it; sauvetage reads it to show the return message and
	// OnTriggerEnter needs it to finish.
	fini = true;
	}
	// This starts a new coroutine every frame; each message's flag is set only after its 5 second
	// wait.
	StartCoroutine(sauvetage());
	}
	public void OnTriggerEnter(Collider objet) {
	// This fires only on an object tagged "point" and after all three victims are counted. Any
	// collider entering triggers it.
	if (gameObject.tag == "point" && fini == true) {
	finish = true ;
	victimesSauve.active = true;
	defaite.active = true;
	defaite.text="Félicitation ! Vous avez réussi a sauvé ces trois victimes avec un score de " + nbrPiece.score + " !";
	// Destroying the landing point stops this trigger from firing a second time.
	Destroy(gameObject);
	
		}
	}

/// <summary>
/// Messages follow Sauver.nbrSauves: 1 gives "2 left", 2 gives "1 left", and once fini is set it
/// gives the return order.
/// </summary>
public IEnumerator sauvetage() {

			//Affiche "Encore 2 victimes a trouver dans le textes."
		if (Sauver.nbrSauves==1 && sauver1==false ){
		defaite.active = true;
 	    defaite.text = "Encore 2 victimes a trouver !";
		yield return new WaitForSeconds(5);
		defaite.active = false;
		sauver1 = true;
	}

		//Affiche "Encore 1 victimes a trouver dans le textes."
		if (Sauver.nbrSauves==2 && sauver2 == false) {
		defaite.active = true;
 	    defaite.text = "Encore 1 victime a trouver !";
		yield return new WaitForSeconds(5);
		defaite.active = false;
		sauver2 = true;
	}

		//Affiche "Retourner au point d'attérissage"
		if (fini == true && sauver3 == false) {
		defaite.active = true;
 	    defaite.text = "Maintenant que vous avez vos trois victimes , retournez au point d'attérissage !";
		yield return new WaitForSeconds(5);
		defaite.active = false;
		sauver3 = true;
	}
	}
}
