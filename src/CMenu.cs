[System.Serializable]
public class CMenu : UnityEngine.MonoBehaviour
{		
	/// <summary>
	/// Press counter for the pause button; odd means frozen, even means normal speed.
	/// </summary>
	public int pause;
	
	//Afficher le Rejouer et Pause (dont changer la vitesse du jeu)
	public virtual void OnGUI()
	{	
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(10, 10, 100, 25), "Rejouer !"))
		    UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width - 125, 10, 100, 25), "Pause"))
		    pause++;
		// Runs every GUI event, so timeScale is reapplied from pause parity each time.
		if (pause % 2 == 0)
			UnityEngine.Time.timeScale = 1;
		else
			UnityEngine.Time.timeScale = 0;
	}
}
