/*
 * Opens the scarf choice panel and lets numbered buttons swap the sprite on a single image.
 * Opening asks the shared ManagerScript.o to show the main panel backdrop and hide every category
 * panel but scafpanel, then activates this script's pursepanel field. Each numbered button writes
 * one fixed entry of eye_sprites into eye_default's Image, replacing the earlier choice.
 */
using UnityEngine;
using UnityEngine.UI;

public class scafMangingScript : MonoBehaviour {

	public GameObject pursepanel;
	public GameObject mainpanel;
public GameObject eye_default;
	/// <summary>
	/// Needs at least ten sprites, because EyeButton1 to EyeButton10 read indexes 0 to 9, and a
	/// missing one throws IndexOutOfRangeException.
	/// </summary>
	public Sprite[] eye_sprites;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void EyeButton_click()
	{
		makeoverSoundScript.o.buttonclick();
		// ManagerScript.o is only set by ManagerScript.Start, so that script must already be
		// running in the scene.
		ManagerScript.o.mainpanelAppear();
		// ScafpanelAppear leaves scafpanel untouched and hides the other five panels.
		ManagerScript.o.ScafpanelAppear();
		pursepanel.SetActive(true);
	}
	
	public void EyeButton1()
	{
		makeoverSoundScript.o.buttonreplace();
		// Button number minus one gives the index; for example, EyeButton9 shows eye_sprites[8].
		// eye_default must carry an Image.
		eye_default.GetComponent<Image>().sprite=eye_sprites[0]; 
	}
	
	public void EyeButton2()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[1]; 
	}
	
	public void EyeButton3()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[2]; 
	}
	
	public void EyeButton4()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[3]; 
	}
	
	public void EyeButton5()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[4]; 
	}
	
	public void EyeButton6()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[5]; 
	}
	
	public void EyeButton7()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[6]; 
	}
	
	public void EyeButton8()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[7]; 
	}
	
	public void EyeButton9()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[8]; 
	}
	
	public void EyeButton10()
	{
		makeoverSoundScript.o.buttonreplace();
		eye_default.GetComponent<Image>().sprite=eye_sprites[9]; 
	}
	
}
