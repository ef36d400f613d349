/*
 * Runs the makeover scene's hair step. At start it picks the hair sprite for the chosen girl, sets
 * an interstitial flag and freezes an animation after 6.5 seconds. While a press is held in a band
 * of the screen, the panels close, and the buttons load the dressup or spa scene.
 */
using UnityEngine;
using System.Collections;

public class draggingScript : MonoBehaviour {
	public GameObject animatedobject;
	public GameObject hairpanel;
	public GameObject eyepanel;
	public GameObject eirRingpanel;
	public GameObject locketpanel;
	public Sprite[] girlhair;
	public GameObject originalhair;
	// Use this for initialization
	void Start () {
		AdmobCalling.showinterstitial = true;

		// girlselected 1, 2 or 3 maps to girlhair index 0, 1 or 2; any other value, including the
		// 0 PlayerPrefs returns for a missing key, keeps the current sprite.
		if (PlayerPrefs.GetInt ("girlselected") == 1) 
		{
			originalhair.GetComponent<SpriteRenderer> ().sprite = girlhair [0];
		} 
		if (PlayerPrefs.GetInt ("girlselected") == 2) 
		{
			originalhair.GetComponent<SpriteRenderer> ().sprite = girlhair [1];
		}
		if (PlayerPrefs.GetInt ("girlselected") == 3) 
		{
			originalhair.GetComponent<SpriteRenderer> ().sprite = girlhair [2];
		}
		StartCoroutine (animatoroff ());

	}
	
	// Update is called once per frame
	void Update () {
		if (Input.touchCount > 0 || Input.GetMouseButton (0)) 
		{
			// The band lies strictly between half and three quarters of the width, using integer
			// division: at 800 pixels wide, x above 400 and below 600 closes the panels.
			if(Input.mousePosition.x > Screen.width / 2)
			{
				if (Input.mousePosition.x < Screen.width / 2 + Screen.width / 4)
			{
				allpanelDisappear ();
			}
			}
		}
	}
	IEnumerator animatoroff()
	{
		yield return new WaitForSeconds (6.5f);
		animatedobject.GetComponent<Animator> ().enabled = false;
	}
	
	public void allpanelDisappear()
	{
		hairpanel.SetActive (false);
		locketpanel.SetActive (false);
		eyepanel.SetActive (false);
		eirRingpanel.SetActive (false);
	}
	public void nextbutton()
	{
		makeoverSoundScript.o.buttonclick ();
		// Stores level3 as 3 before the scene load so the value is kept when the next scene opens.
		PlayerPrefs.SetInt ("level3", 3);
				Application.LoadLevel ("dressupscene");
	}
	public void backbutton()
	{
		makeoverSoundScript.o.buttonclick ();
		Application.LoadLevel ("spa");
	}
}
