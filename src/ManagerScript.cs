/*
 * Holds the makeover screen's UI references and publishes itself as ManagerScript.o, which the
 * category scripts use to switch panels. A category script calls mainpanelAppear and then one of
 * the panel methods, each of which hides every category panel but its own. mainbuttonclick closes
 * them all again. The modeling methods form a fixed sequence of button steps, nextModelingScene,
 * then Nextbackgroundchanges, then nextscreenshotscene, and the order is kept only by which
 * buttons each step turns on.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManagerScript : MonoBehaviour {

	#region for normal camera

	public GameObject backbutton;

	//Panels
	public GameObject Bagspanel;
	public GameObject Hairpanel;
	public GameObject shoepanel;
	public GameObject dresspanel;
	public GameObject earingpanel;
	public GameObject scafpanel;
	public Button mainbutton;
	public GameObject backiamage;
	public GameObject mainpanelimage;
	public GameObject Verticalmainpanel;
	#endregion

	#region  for makeover modeling
	/// <summary>
	/// Assigned in Start, so any script reading it before then sees null. If two instances exist,
	/// the last one to start overwrites it.
	/// </summary>
	public static ManagerScript o;
	public GameObject modelingNextButton;//ligting panel ka is wala wala
	public GameObject buttonsparent;
	public GameObject verticalMainpanel;
	public GameObject modelingpanel;
	public GameObject mainpanel;
	public GameObject character;
	public GameObject nextbutton;
	//begin of ligthingchanges section
	public GameObject backgroundbutton;
	public GameObject nextscreenshotbutton;
	public GameObject ligthingpanel;
	//end of ligthingchanges section

	public AudioClip modelingclip;
	public GameObject oursound;
	public GameObject homebutton;
	public GameObject camerabutton;
	#endregion


	// Use this for initialization
	void Start () {
		// nextscreenshotscene sets this flag to true again later.
		AdmobCalling.showinterstitial = true;
		o = this; 
					}

	// Update is called once per frame
	void Update () {

	}

	#region for makeover not camera
	/// <summary>
	/// Touches only the six category panels, not the backdrop or the vertical main panel.
	/// </summary>
	public void allpanelDissappear ()
	{
		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);

	}
	
	public void allpanelAppear ()
	{
		Bagspanel.SetActive (true);
		Hairpanel.SetActive (true);
		shoepanel.SetActive (true);
		dresspanel.SetActive (true);
		earingpanel.SetActive (true);
		scafpanel.SetActive (true);
	}
	
	/// <summary>
	/// Closes the whole category view: the panels, both backdrop objects, the vertical panel and
	/// the main button's image. mainpanelAppear undoes everything except the panels.
	/// </summary>
	public void mainbuttonclick()
	{	
		makeoverSoundScript.o.buttonclick();

		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
		backiamage.SetActive(false);
		mainpanelimage.SetActive (false);
		Verticalmainpanel.SetActive (false);
		mainbutton.GetComponent<Image> ().enabled = false;
	}
	/// <summary>
	/// Each panel method hides the five other category panels and leaves its own as it was, so the
	/// caller must activate its own panel afterwards. For example, bagspanelAppear never touches
	/// Bagspanel.
	/// </summary>
	public void bagspanelAppear ()
	{
			
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
		}
	
	public void HairpanelAppear ()
	{
		Bagspanel.SetActive (false);
	
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
		}
	
	public void ShoepanelAppear ()
	{
		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
	}
	
	public void dresspanelAppear ()
	{
		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
	}
	
	public void EaringpanelAppear ()
	{
		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		
		scafpanel.SetActive (false);
	}
	public void ScafpanelAppear ()
	{
		Bagspanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		
	}
	/// <summary>
	/// Restores the main button's image and the backdrop that mainbuttonclick hid. It does not show
	/// any category panel.
	/// </summary>
	public void mainpanelAppear ()
	{
		mainbutton.GetComponent<Image> ().enabled = true;
		backiamage.SetActive(true);
		mainpanelimage.SetActive (true);
		Verticalmainpanel.SetActive (true);
	}
	#endregion

	#region  for makeover modeling

	public void nextModelingScene()// nextbutton click
	{
		makeoverSoundScript.o.buttonclick ();
		// The clip is swapped before Play, so the looping track restarts from the start with
		// modelingclip.
		oursound.GetComponent<AudioSource> ().clip = modelingclip;
		oursound.GetComponent<AudioSource>().loop=true;
		oursound.GetComponent<AudioSource>().Play();
		
		ligthingpanel.SetActive (true);
		modelingNextButton.SetActive (true);
		buttonsparent.SetActive (false);
		verticalMainpanel.SetActive (false);
		// Only the Image component is turned off, so mainpanel's children stay active.
		mainpanel.GetComponent<Image> ().enabled = false;
		modelingpanel.SetActive (true);
		 // Dragging the character is allowed only during this step; Nextbackgroundchanges turns it
		 // off again.
		 character.GetComponent<CanvasDragableUI>().enabled = true;
		nextbutton.SetActive (false);
		// With nextbutton and backbutton hidden, this step can't be triggered again from
		// nextbutton, and the back route to the gameplay scene is closed.
		backbutton.SetActive (false);
		
	}

	public void Nextbackgroundchanges()
	{
		makeoverSoundScript.o.buttonclick ();
		//bgcolorpanel / ligthingpanel
		ligthingpanel.SetActive (false);
		modelingNextButton.SetActive (false);
		// Dragging is turned off before the background choices appear, so the character's position
		// is fixed from here on.
		character.GetComponent<CanvasDragableUI>().enabled = false;
		backgroundbutton.SetActive (true);
		nextscreenshotbutton.SetActive (true);


	}

	public void nextscreenshotscene()// nextbutton click
	{
		makeoverSoundScript.o.buttonclick ();
		backgroundbutton.SetActive (false);
		nextscreenshotbutton.SetActive (false);
		homebutton.SetActive(true);
		camerabutton.SetActive(true);
		AdmobCalling.showinterstitial = true;
		
	}

	public void takingscreenshot()
	{

		makeoverSoundScript.o.cameraclick ();
		// The camera button's image and the home button are hidden before the capture is
		// requested, so they stay out of the capture. ScreenShotScript.showscreenshot sets its own
		// homebutton active again.
		camerabutton.GetComponent<Image> ().enabled=false;
		homebutton.SetActive(false);
		ScreenShotScript.o.TakingScreenshot ();
	}
	public void HomeButton()
	{
		makeoverSoundScript.o.buttonclick ();
		// Leaves the makeover by scene name; characterSelection must be in the build.
		Application.LoadLevel("characterSelection");
	}

	public void backbuttonclick()
	{
		makeoverSoundScript.o.buttonclick ();
		
		
		// gameplay must also be a scene in the build for this to load.
		Application.LoadLevel("gameplay");

		
	}

	#endregion
}
