using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollow: MonoBehaviour
    {
	public Transform target ;
	public float distance;
	public float height ;
	public float heightDamping ;
	public float rotationDamping;
	public SmoothFollow() {
	distance = 10.0f;
	height = 5.0f;
	heightDamping = 2.0f;
	rotationDamping = 3.0f;
	}
	
	/// <summary>
	/// LateUpdate runs after the target has moved this frame, which stops the camera from trailing
	/// by one frame.
	/// </summary>
	void LateUpdate () {
	if (!target) //Si pas de cible
	return;
	//On caclcul le delta
	float wantedRotationAngle = target.eulerAngles.y;
	float wantedHeight = target.position.y + height;
	//On viens de recup les variables qui vont nous servirent a determiner les mouvements de la camera
	float currentRotationAngle = transform.eulerAngles.y;
	float currentHeight = transform.position.y;
	//Damping
	currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping*Time.deltaTime);
	currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping*Time.deltaTime);
	//Convertir les delta en rotation
	Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
	//Set la position de la camera sur X et Z position de la target
	transform.position = target.position;
	//Positionner la camera sur la ligne formé par la rotation du joueur, puis multiplie cette rotation par la distance qu'on souhaite de la camera.
	transform.position -= currentRotation * Vector3.forward * distance;
	// X and Z stay on the line behind the target; only the height is swapped for the damped value.
	// With yaw 0 and distance 10, the camera sits 10 units back on -Z.
	Vector3 position = transform.position;
	position.y = currentHeight;
	transform.position = position;
	//Regarde tout le temps vers son joueur
	transform.LookAt (target);
	}
}
