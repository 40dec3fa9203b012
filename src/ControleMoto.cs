using UnityEngine;
[System.Serializable]
public class ControleMoto: MonoBehaviour
    {
	public int tourner ;
	public GameObject wheelF;
	public GameObject wheelR;
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public int motorpower = 10;
	public int volant = 10;
	// Use this for initialization
	void Start () {
	rigidbody.centerOfMass = new Vector3(0f,-1,0f); //Moto qui ne tombe pas !
	}
	
	// Update is called once per frame
	void Update () {
	// This reads last frame's torque before it is reassigned below, so the spin lags input by one
	// frame. With motorpower 10 at full throttle it adds 3 per frame, since 10/3 is truncated by
	// the int cast.
	tourner = (int)(tourner + wheelRR.motorTorque/3); //Rotation des roues
	wheelRR.motorTorque = (motorpower * Input.GetAxisRaw("Vertical")); //Vitesse de la moto
	wheelRL.motorTorque = (motorpower * Input.GetAxisRaw("Vertical")); //Vitesse de la moto
	// Holding z or s clears the front brakes; the rear wheels take the motor torque.
	if (Input.GetKey("z") || Input.GetKey("s"))  
		{
	wheelFR.brakeTorque = 0; //Utilisation des roues avant pour les brakes 
	wheelFL.brakeTorque = 0; 
		}
	if (Input.GetKeyUp("z") )  //Freine
		{
	wheelFR.brakeTorque = 40;
	wheelFL.brakeTorque = 40;
		}	
	//On change l'angle de la roue pour la rotation
	wheelFR.steerAngle = (volant * Input.GetAxisRaw("Horizontal"));
	wheelFL.steerAngle = (volant * Input.GetAxisRaw("Horizontal"));
	if (Input.GetKey("space"))  //Freine 
		{
	wheelFR.brakeTorque = 500;
	wheelFL.brakeTorque = 500;
		}
	if (Input.GetKeyUp("space") )  //Stop le frein
		{
	// Releasing space leaves a residual 100 on the front brakes, not 0.
	wheelFR.brakeTorque = 100;
	wheelFL.brakeTorque = 100;
		}
	wheelF.transform.localEulerAngles = new Vector3(tourner,0,0); //Met les roues avant en mouvements
	wheelR.transform.localEulerAngles = new Vector3(tourner,0,0);//Met les roues arrières en mouvements
	}
}
