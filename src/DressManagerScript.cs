/*
 * Shows or hides six category panels together, and on the main button hides those panels plus two
 * backdrop objects and stops the main button from taking clicks. Every method works only on the
 * inspector-assigned fields, so each of them must be assigned for the calls to run.
 */
using UnityEngine;
using UnityEngine.UI;

public class DressManagerScript : MonoBehaviour {
	//Panels
	public GameObject eyepanel;
	public GameObject Hairpanel;
	public GameObject shoepanel;
	public GameObject dresspanel;
	public GameObject earingpanel;
	public GameObject scafpanel;
	public Button mainbutton;
	public GameObject backiamage;
	public GameObject mainpanelimage;
	
	// Use this for initialization
	void Start () {	
	}
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Hides only the six category panels; backiamage, mainpanelimage and mainbutton are left as
	/// they are.
	/// </summary>
	public void allpanelDissappear (){
		eyepanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);

	}
	
	/// <summary>
	/// Turns the same six panels back on at once, so any panel chosen earlier is no longer the only
	/// one visible.
	/// </summary>
	public void allpanelAppear (){
		eyepanel.SetActive (true);
		Hairpanel.SetActive (true);
		shoepanel.SetActive (true);
		dresspanel.SetActive (true);
		earingpanel.SetActive (true);
		scafpanel.SetActive (true);
	}
	
	public void mainbuttonclick()
	{
		eyepanel.SetActive (false);
		Hairpanel.SetActive (false);
		shoepanel.SetActive (false);
		dresspanel.SetActive (false);
		earingpanel.SetActive (false);
		scafpanel.SetActive (false);
		backiamage.SetActive(false);
		mainpanelimage.SetActive (false);
		// Only the Button component is disabled, so the button stays visible but stops reacting;
		// nothing in this class turns it back on.
		mainbutton.GetComponent<Button> ().enabled = false;
	}
}
