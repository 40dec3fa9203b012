using UnityEngine;

[System.Serializable]
public class vue: MonoBehaviour
    {
	public Camera cameraBack;
	public Camera cameraIn;
	// Use this for initialization
	void Start () {
	cameraBack.active = true;
	cameraIn.active = false;
	}
	
	// Update is called once per frame
	void Update () {
	// Holding up shows the inside camera and down restores the back view, so only one camera is
	// active at a time.
	if (Input.GetKey("up")){
	cameraBack.active = false;
	cameraIn.active = true;


	}
	if (Input.GetKey("down")){
	cameraBack.active = true;
	cameraIn.active = false;
	}
	}
}
