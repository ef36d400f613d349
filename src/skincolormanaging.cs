/*
 * Toggles the skin tone panel after hiding all others through PanelHandlingScript.o; facebutton1
 * to 4 put skin_sprites 0 to 3 on skin_default.
 */
using UnityEngine;

public class skincolormanaging : MonoBehaviour {
	public Sprite[] skin_sprites;
	public GameObject skin_default;
	public GameObject skincolor_panel;
	//skincolor control
	private int skincolorCounter;
	// Use this for initialization
	void Start () 
	{
		skincolorCounter = 0;
	}
	#region face

	public void skintones_click()
	{
		// Trace: counter 0 shows the panel and becomes 1; 1 hides it and becomes 2; 2 reduces to 0
		// and shows it again. The hide branch runs first and leaves 2, so the show test fails in
		// that same call.
		skincolorCounter = skincolorCounter % 2;
		if (skincolorCounter == 1) {
			skincolor_panel.SetActive (false);
			skincolorCounter++;
			print("value of skin color counter " +skincolorCounter);

		}
		if (skincolorCounter == 0) {
			PanelHandlingScript.o.AllpanelDissappear();
			skincolor_panel.SetActive (true);
			skincolorCounter++;
			print("value of skin color counter " +skincolorCounter);
		}
	}
	public void facebutton1()
	{

		skin_default.GetComponent<SpriteRenderer> ().sprite = skin_sprites [0];
	}
	public void facebutton2()
	{

		skin_default.GetComponent<SpriteRenderer> ().sprite = skin_sprites [1];
	}
	public void facebutton3()
	{

		skin_default.GetComponent<SpriteRenderer> ().sprite = skin_sprites [2];
	}
	public void facebutton4()
	{

		skin_default.GetComponent<SpriteRenderer> ().sprite = skin_sprites [3];
	}
	#endregion
}
