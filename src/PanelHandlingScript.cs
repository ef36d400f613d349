/*
 * Holds the makeover screen's option panels and can hide every one of them at once. The instance
 * stores itself in the static field o during Start, which is how other scripts reach it; until
 * that Start has run, o is null and calls through it throw. Nothing here shows a panel:
 * skincolormanaging calls AllpanelDissappear before activating its own panel, so only that one
 * stays visible.
 */
using UnityEngine;

public class PanelHandlingScript : MonoBehaviour {
	/// <summary>
	/// Static handle to the live instance; if a second instance starts, it replaces the first,
	/// since each Start overwrites this field.
	/// </summary>
	public static PanelHandlingScript o;

	public GameObject facetonepanel;
	//eye brows
	public GameObject Eyebrowblackpanel;
	public GameObject EyebrowBrownpanel;
	public GameObject EyebrowBlondepanel;
	public GameObject EyebrowGreypanel;
	public GameObject EyebrowRedpanel;
	//eyeblings
	public GameObject BlingEyepanelOrange;
	public GameObject BlingEyepanelblue;
	//eyelashes
	public GameObject EyelashBlackpanel;
	public GameObject EyelashRedkpanel;
	public GameObject EyelashPurplepanel;
	public GameObject EyelashWhitepanel;
	public GameObject EyelashColorfulpanel;
	//hairs
	public GameObject Hairpanel;
	public GameObject Earringpanel;
	public GameObject Diamondpanel;
	public GameObject stickerspanel;
	public GameObject Eyepanel;
	public GameObject lipstickpanel_lightred;
	public GameObject multicolorlipstick_panel;
	public GameObject colorfulLipstick_panel;
	public GameObject designedLipstick_panel;
	//eyeliners
	public GameObject Eyelinerblack_panel;
	public GameObject EyelinerRed_panel;
	public GameObject EyelinerBlue_panel;
	public GameObject EyelinerPurple_panel;
	public GameObject EyelinerGrey_panel;
	public GameObject EyelinerOrange_panel;
	// Use this for initialization
	void Start () {
		o = this; 
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Deactivates all 28 panel fields in order. Each must be assigned in the Inspector: an
	/// unassigned one throws at its line, leaving the panels after it untouched.
	/// </summary>
	public void AllpanelDissappear()
	{
		facetonepanel.SetActive (false);
		Eyebrowblackpanel.SetActive (false);
		EyebrowBrownpanel.SetActive (false);
		EyebrowBlondepanel.SetActive (false);
		EyebrowGreypanel.SetActive (false);
		EyebrowRedpanel.SetActive (false);
		BlingEyepanelOrange.SetActive (false);
		BlingEyepanelblue.SetActive (false);
		EyelashBlackpanel.SetActive (false);
		EyelashRedkpanel.SetActive (false);
		EyelashPurplepanel.SetActive (false);
		EyelashWhitepanel.SetActive (false);
		EyelashColorfulpanel.SetActive (false);
		Hairpanel.SetActive (false);
		Earringpanel.SetActive (false);
		Diamondpanel.SetActive (false);
		stickerspanel.SetActive (false);
		Eyepanel.SetActive (false);
		lipstickpanel_lightred.SetActive (false);
		multicolorlipstick_panel.SetActive (false);
		colorfulLipstick_panel.SetActive (false);
		designedLipstick_panel.SetActive (false);
		Eyelinerblack_panel.SetActive (false);
		EyelinerRed_panel.SetActive (false);
		EyelinerBlue_panel.SetActive (false);
		EyelinerPurple_panel.SetActive (false);
		EyelinerGrey_panel.SetActive (false);
		EyelinerOrange_panel.SetActive (false);
		
	}
}
