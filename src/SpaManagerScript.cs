/*
 * Sets up the spa scene and provides its scene changes. Start sets the
 * AdmobCalling.showinterstitial flag and, after 7 seconds, turns off the product panel's Animator.
 * dressupscene and levelselection each load another scene.
 */
using UnityEngine;
using System.Collections;

public class SpaManagerScript : MonoBehaviour {

    public GameObject productpanel;
    public GameObject cleft;
    public GameObject cright;
    public Vector3 left;
    public Vector3 right;
    public GameObject spasound;
    public static SpaManagerScript o;
	// Use this for initialization
	void Start () {
        AdmobCalling.showinterstitial = true; 
        StartCoroutine(swipeAnimation());
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    
     IEnumerator swipeAnimation()
    {
        // WaitForSeconds counts scaled time, so the panel animates for 7 seconds of game time
        // before its Animator is disabled.
        yield return new WaitForSeconds(7);
        productpanel.GetComponent<Animator>().enabled = false;
    }
    
	
    public void dressupscene()
    {
        spasoundscript.o.buttonclick();
        Application.LoadLevel("gameplay");
    }

    public void levelselection()
    {
        // Stores 2 under the PlayerPrefs key "level2" before the scene changes.
        PlayerPrefs.SetInt("level2", 2);
        Application.LoadLevel("levelselection");
    }
	
}
