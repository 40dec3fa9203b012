using System;
using UnityEngine;

[System.Serializable]
public class COMenu : MonoBehaviour
{
	
	
	[NonSerialized]
	public static int pause;
	[NonSerialized]
	public static bool rejoue;
	
	/// <summary>
	/// pause is static and keeps its count across a scene reload, so each run starts unpaused.
	/// </summary>
	public void Start () {
		pause = 0;
	}
	
	public void OnGUI () {
		// Reloading the scene is ignored while the player has lost, because jauge handles that
		// restart.
		if(GUI.Button(new Rect(10, 10, 100, 25), "Rejouer !") && !jauge.perdu)
			Application.LoadLevel(Application.loadedLevel);
		if(GUI.Button(new Rect(Screen.width-125, 10, 100, 25), "Pause"))
			pause = pause + 1;
		
		// The pause counter toggles on each click. An odd count freezes time through timeScale 0,
		// and an even count resumes it.
		if(pause%2==0)
			Time.timeScale = 1;
		else Time.timeScale = 0;
		
	}
}
