/*
 * Result screen buttons: home opens a confirmation popup whose yes loads startscene and no closes
 * it; back swaps the canvases; screenshot saves screenshot.png.
 */
using UnityEngine;

public class screenshot_UI : MonoBehaviour 
{
	public GameObject mycanvas;
	public GameObject nextscene_canvas;
	public GameObject popup_panel;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	public void homebutton()
	{
		popup_panel.SetActive (true);

	}
	public void moregames()
	{
	}
	public void backbutton()
	{
		nextscene_canvas.SetActive (false);
		mycanvas.SetActive (true);
	}

	public void screenshotbutton()
	{
		Application.CaptureScreenshot ("screenshot.png");
		print ("jane roe");
	}
	public void yes_button()
	{
		
		Application.LoadLevel ("startscene");
	}
	public void no_button()
	{
		popup_panel.SetActive (false);
	}
}
