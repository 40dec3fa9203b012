using System;
using UnityEngine;

[System.Serializable]
public class CDebutFin : MonoBehaviour {
	
	public int passage;
	public bool startCount = false;
	[NonSerialized]
	public static bool finishCount = false;
	public float startTime;
	[NonSerialized]
	public static int affichageTemps;
	
	public void Start () {
		// The static fields keep their values across a scene reload, so each run starts them again.
		finishCount = false;
		affichageTemps = 0;
	}
	
	/// <summary>
	/// Until the first trigger pass, startTime keeps tracking the current time so the timer starts
	/// at zero.
	/// </summary>
	public void Update () {
		if (!startCount)
			startTime = Time.time;
		if (startCount && !finishCount)
			affichageTemps = (int)(Time.time - startTime);
	}
	
	/// <summary>
	/// The first entry starts the timer and the second freezes it through the shared static
	/// finishCount.
	/// </summary>
	public void OnTriggerEnter (Collider objet) {
		if(gameObject.tag == "tDebutFin")
			passage++;
		if(passage == 1)
			startCount = true;
		if(passage == 2)
			finishCount = true;
	}
}
