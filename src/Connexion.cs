using System;
using UnityEngine;

[System.Serializable]
public class Connexion : MonoBehaviour
{
	
	public string adresse_ip;// l'adresse de votre serveur a rejoindre 
	/// <summary>
	/// The same port is used both when joining a server and when hosting one.
	/// </summary>
	public int port = 25565;// le port de connexion 
	public int nombre_joueurs = 15;

	public void OnGUI() 
	{ 
		// on affiche le label 'Adresse Ip du serveur'  
		GUI.Label(new Rect(5,10,200,20), "Adresse Ip du Serveur :"); 
		// on affiche la zone de textet pour la saisie de l'adresse Ip 
		adresse_ip = GUI.TextField(new Rect(150,10,100,20), adresse_ip); 
		// The button is drawn and evaluated before the length test, so a click with an empty
		// address only skips the connection.
		if ( GUI.Button(new Rect(50,40,100,25), "Se connecter") && adresse_ip.Length != 0) 
		{ 
			// quand on appuie sue le bouton 'Se Connecter' et que l'adresse ip n'est pas vide on se connecte au serveur 
			Network.Connect(adresse_ip,port);// on se connecte au serveur 
		} 
		if ( GUI.Button(new Rect(300,40,150,25), "Créer un serveur"))//on appuie sur le bouton 'Créer un serveur'
		{ 
			// quand on appuie sur le bouton 'Créer un serveur' on crée une partie
			Network.InitializeServer(nombre_joueurs, port, false);
		} 
	} 
	public void OnServerInitialized( ) 
	{
		// le serveur a été créé avec succès, on peut le rejoindre
		print("Serveur créé");
	} 
		 
	/// <summary>
	/// Unity calls this by name when Network.Connect fails.
	/// </summary>
	public void OnFailedToConnect()  
	{ 
		print("Impossible de se connecter à l'adresse ip: " + adresse_ip);
	} 
	 
	public void OnConnectedToServer()// la connexion a réussi
	{ 
		// affichage de l'adresse Ip en cas de connexion réussie
		print("Connexion au serveur réussie. Adresse ip : " + adresse_ip); 
	}
}
