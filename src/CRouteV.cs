using UnityEngine;

[System.Serializable]
public class CRouteV: MonoBehaviour
    {

	// Use this for initialization
	void Start () {
		//Route d'atterrissage grise, ainsi quand nous depassons sur cette route , elle s'affiche en bleu par soucis d'esthéthique
	renderer.material.color = Color.gray;
	// Alpha 0.8 keeps the gray road slightly transparent.
	Color c = renderer.material.color;
	c.a = 0.8f;
	renderer.material.color = c;
	}
public void OnTriggerEnter(Collider objet)
{
	// The road only turns blue on objects tagged "solV".
	if (gameObject.tag == "solV") {
	renderer.material.color = Color.blue;
		}

}
}
