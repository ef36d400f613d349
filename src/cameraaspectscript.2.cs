using UnityEngine;

public class cameraaspectscript : MonoBehaviour {
	public Camera cam;
	// Use this for initialization
	void Start () {
		// Forces a 5:8 portrait aspect (0.625) whatever the device screen is.
		cam.aspect = 0.625f;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
