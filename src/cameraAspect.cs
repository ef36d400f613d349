/*
 * Forces the camera's aspect ratio to 0.625, width over height or 5:8, once at start.
 */
using UnityEngine;

public class cameraAspect : MonoBehaviour 
{
	public Camera cam;
	void Start () 
	{
		cam.aspect = 0.625f;
	}
	
	void Update () 
	{
	
	}
}
