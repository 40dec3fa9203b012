using UnityEngine;

[System.Serializable]
public class CharacterMotorSliding {
	public CharacterMotorSliding() {
	enabled = true;
	slidingSpeed = 15;
	sidewaysControl = 1.0f;
	// With slidingSpeed 15, sidewaysControl 1.0 allows 15 sideways, and speedControl 0.4 lets the
	// player change the sliding speed by 6.
	speedControl = 0.4f;
}
	
	// Sliding?
	public bool enabled ;
	
	// Does this character slide on too steep surfaces?
	public float slidingSpeed ;
	
	// How much can the player control the sliding direction?
	// If the value is 0.5 the player can slide sideways with half the speed of the downwards sliding speed.
	public float sidewaysControl ;
	
	// How much can the player influence the sliding speed?
	// If the value is 0.5 the player can speed up or down to half the sliding speed.
	public float speedControl ;
}
