using UnityEngine;
using UnityEngine.UI;

public class start_ui : MonoBehaviour {

	public RawImage shotimage;
	public GameObject backbutton;
	public GameObject camerabutton;
	public GameObject moregameButton;
	public GameObject homebutton;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void startgame()
	{
		print ("I am running");
		// Loads by scene name, so "gameplay" must be included in the build settings.
		Application.LoadLevel ("gameplay");
	}

}
