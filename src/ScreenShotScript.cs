using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;


/// <summary>
/// Captures the screen to a file, then shows it in img once the file has had time to be written.
/// </summary>
public class ScreenShotScript : MonoBehaviour {

	public RawImage img;
	public GameObject camerabutton;
	public GameObject homebutton;
	
	public static ScreenShotScript o;
	public GameObject frame;
	// Use this for initialization
	void Start () {
		o=	this;
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void TakingScreenshot()
	{
		string filename = "Level 1.png";
		// The capture is written at the end of the frame, not straight away, so the read waits in
		// showscreenshot.
		Application.CaptureScreenshot (filename);
		StartCoroutine (showscreenshot ());
	}
	
	IEnumerator showscreenshot()
	{
		// A one-second wait stands in for a completion signal; reading earlier may find no file.
		yield return new WaitForSeconds(1f);
		frame.SetActive(true);
		img.gameObject.SetActive (true);
		// Reads from persistentDataPath, so filename must stay "Level 1.png" to match this path.
		byte[] bytes= File.ReadAllBytes ( Application.persistentDataPath + "/Level 1.png");

		// LoadImage resizes the texture to the PNG's own size, so the screen size here is only the
		// initial size.
		Texture2D texture = new Texture2D(Screen.width,Screen.height); 
		texture.LoadImage(bytes);
		img.texture = texture;
		homebutton.SetActive (true);
		
	}




	IEnumerator waitingforshot()
	{
		yield return new WaitForSeconds(4f);
		camerabutton.GetComponent<Image> ().enabled = true;
		homebutton.SetActive (true);
		print ("zentanor");
	}

	IEnumerator mainmenu()
	{
		yield return new WaitForSeconds(2f);
	}


}
