/*
 * Spins a translucent white pickup. When something enters it and it is tagged "powerf", it widens
 * the jaugeP energy bar by 20 pixels and destroys itself.
 */
using System;
using UnityEngine;

[System.Serializable]
public class CPower : MonoBehaviour
{
	public GUITexture jaugeP;
	public int tourner;

	public void Start()
	{
		transform.renderer.material.color = Color.white;
		Color a = transform.renderer.material.color;
    		a.a = 0.4f;
		transform.renderer.material.color = a;
	}

	public void Update()
	{
		tourner += 3;
		transform.localEulerAngles = new Vector3(0, tourner, 0);
	}
    
	public void OnTriggerEnter ( Collider objet )
	{
		if(gameObject.tag == "powerf") {
			Rect inset = jaugeP.pixelInset;
			// The widening can push the bar past 150 pixels, and jauge trims it back to 150 on its
			// next Update.
			inset.width += 20;
			jaugeP.pixelInset = inset;
			Destroy(gameObject); // Pour détruire l'objet content le script
		}
	}
}
