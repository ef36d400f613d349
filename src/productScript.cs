/*
 * Handles the hair category of the makeover: comb_click plays a sound and opens the hair panel,
 * and each hairButton swaps the sprite on hair_default. Sound calls go through the static
 * makeoverSoundScript.o, so that field must be set when a button is pressed.
 */
using UnityEngine;

public class productScript : MonoBehaviour {
	// hair panel script
	public GameObject hairpanel;
	public GameObject hair_default;
	public Sprite[] hair_sprites;
	//eye mouth and nose
	public GameObject eyes_panel;
	public GameObject locket_panel;
	public GameObject earing_panel;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	#region comb
	/// <summary>
	/// Hides the other three panels before showing the hair panel, so only one of the four is
	/// visible after a click.
	/// </summary>
	public void comb_click()
	{
		makeoverSoundScript.o.objectclick ();
		locket_panel.SetActive (false);
		earing_panel.SetActive (false);
		eyes_panel.SetActive (false);
		hairpanel.SetActive (true);
	}
	/// <summary>
	/// hairButtonN shows hair_sprites[N-1]; for example, hairButton7 uses index 6. The array needs
	/// as many entries as the highest button wired up, 15 for all of them, or the call throws
	/// IndexOutOfRangeException after the sound has played but before the sprite changes.
	/// </summary>
	public void hairButton1()
	{
		makeoverSoundScript.o.buttonreplace ();
		// The chosen style is only set on the renderer; nothing here saves it to PlayerPrefs.
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [0];
	}
	public void hairButton2()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [1];
	}
	public void hairButton3()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [2];
	}
	public void hairButton4()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [3];
	}
	public void hairButton5()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [4];
	}
	public void hairButton6()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [5];
	}
	public void hairButton7()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [6];
	}
	public void hairButton8()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [7];
	}
	public void hairButton9()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [8];
	}
	public void hairButton10()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [9];
	}
	public void hairButton11()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [10];
	}
	public void hairButton12()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [11];
	}
	public void hairButton13()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [12];
	}
	public void hairButton14()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [13];
	}
	public void hairButton15()
	{
		makeoverSoundScript.o.buttonreplace ();
		hair_default.GetComponent<SpriteRenderer> ().sprite = hair_sprites [14];
	}
	#endregion
}
