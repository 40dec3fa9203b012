/*
 * Drives a wheeled rigidbody from the keyboard each frame. The two front wheel colliders get motor
 * torque and steering from the vertical and horizontal axes. Brake torque comes from the up and
 * space keys.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ControleBateau : MonoBehaviour {
	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	public Transform wheelFLTrans;
	public Transform wheelFRTrans;
	public Transform wheelRLTrans;
	public Transform wheelRRTrans;
	public int motorpower = 10;
	public int volant = 10;
	public bool pause = false;
	
	void Start () {
		// A lower centre of mass makes the body less likely to roll over in turns.
		rigidbody.centerOfMass = new Vector3(0, -1, 0);
	}
	
	void Update () {
	
		// With motorpower 10, a full forward input gives torque 10 and a full back input gives
		// -10.
		wheelFR.motorTorque = motorpower * Input.GetAxisRaw("Vertical");
		wheelFL.motorTorque = motorpower * Input.GetAxisRaw("Vertical");
		
		if (Input.GetKey("up")) {
			wheelFR.brakeTorque = 0;
			wheelFL.brakeTorque = 0;
		}
		// Letting go of up applies a light brake of 40, and holding up clears it again.
		if (Input.GetKeyUp("up")) {
			wheelFR.brakeTorque = 40;
			wheelFL.brakeTorque = 40;
		}
		
		wheelFR.steerAngle = volant * Input.GetAxisRaw("Horizontal");
		wheelFL.steerAngle = volant * Input.GetAxisRaw("Horizontal");
		
		// The space checks come after the up checks, so a hard brake of 500 wins on any frame
		// where both apply.
		if (Input.GetKey("space")) {
			wheelFR.brakeTorque = 500;
			wheelFL.brakeTorque = 500;
		}
		if (Input.GetKeyUp("space")) {
			wheelFR.brakeTorque = 0;
			wheelFL.brakeTorque = 0;
		}
	}
}
