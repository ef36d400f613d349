/*
 * Plays the makeover scene's sounds through one AudioSource on the same object and exposes itself
 * through the static o, which Start sets. Start plays makeupsound once and then loops the clip
 * assigned to the source. Each public method plays one clip as a one-shot on top of it.
 */
using UnityEngine;

public class makeoverSoundScript : MonoBehaviour {
    public static makeoverSoundScript o;

    public AudioClip buttonsound;
    public AudioClip replacesound;
    public AudioClip objectsound;
    public AudioClip[] awsomesounds;
    public AudioClip makeupsound;
    public AudioClip screenshotsound;

    // Use this for initialization
    void Start () {
	    o = this;
        gameObject.GetComponent<AudioSource>().PlayOneShot(makeupsound,1);
        gameObject.GetComponent<AudioSource>().loop = true;
        gameObject.GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update () {
	
	}


    public void buttonclick()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(buttonsound,1);
    }

    public void buttonreplace()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(replacesound,1);
    }


    public void objectclick()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(objectsound,1);
    }


    public void greatsounds()
    {
        // The int overload of Range excludes the upper bound, so with 3 clips r is 0, 1 or 2. The
        // array needs at least one clip, since Range(0, 0) returns 0.
        int r = UnityEngine.Random.Range(0, awsomesounds.Length);
        gameObject.GetComponent<AudioSource>().PlayOneShot(awsomesounds[r],0.5f);
    }


    public void cameraclick()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(screenshotsound,1);
    }


 
}
