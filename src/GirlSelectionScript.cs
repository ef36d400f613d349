/*
 * Each girl button plays a click, stores 1, 2 or 3 under the PlayerPrefs key girlselected for
 * later scenes to read, and loads the spa scene. It also destroys an object named MenuSound.
 */
using UnityEngine;

public class GirlSelectionScript : MonoBehaviour {

	public GameObject bgsound;

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void girl1button()
			{
		charactersoundscript.o.buttonclick();
				PlayerPrefs.SetInt ("girlselected",1);
				// The scene name must match a scene added to the build.
				Application.LoadLevel ("spa");
		// GameObject.Find only sees active objects with exactly this name.
		Destroy(GameObject.Find("MenuSound"));
				
			}

	public void girl2button()
			{
		charactersoundscript.o.buttonclick();
				PlayerPrefs.SetInt ("girlselected",2);
				Application.LoadLevel ("spa");
		Destroy(GameObject.Find("MenuSound"));
			}

	public void girl3button()
			{
		charactersoundscript.o.buttonclick();
				PlayerPrefs.SetInt ("girlselected",3);
				Application.LoadLevel ("spa");
		Destroy(GameObject.Find("MenuSound"));
			}
}
