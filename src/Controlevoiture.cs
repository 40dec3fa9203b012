using UnityEngine;
[System.Serializable]
public class Controlevoiture: MonoBehaviour
    {
	//On invoque les Wheels 
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	// Une transform pour les roues
	public Transform wheelFLTrans;
	public Transform wheelFRTrans;
	public Transform wheelRLTrans;
	public Transform wheelRRTrans;
	public int motorpower = 10;
	public int volant = 10;
	public bool pause;
	// Use this for initialization
	void Start () {
	rigidbody.centerOfMass = new Vector3(0f,-1,0f); //Voiture qui ne tombe pas !
	}
	
	// Update is called once per frame
	void Update () {
	// Only the front wheels get motor torque here, whereas ControleMoto drives the rear ones.
	wheelFR.motorTorque = (motorpower * Input.GetAxisRaw("Vertical")); //Vitesse de la voiture
	wheelFL.motorTorque = (motorpower * Input.GetAxisRaw("Vertical")); //Vitesse de la voiture
	if (Input.GetKey("up")) //Utilisation des roues avant pour les brakes 
		{
	wheelFR.brakeTorque = 0;
	wheelFL.brakeTorque = 0;  
		}	
	// Releasing up applies a light 40 brake to the front wheels, slowing the car when throttle is
	// let go.
	if (Input.GetKeyUp("up"))  //Freine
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
	// Releasing space drops the brake to 0, unlike ControleMoto, which keeps 100.
	wheelFR.brakeTorque = 0;
	wheelFL.brakeTorque = 0;
		}
	}

}
