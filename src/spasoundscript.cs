/*
 * Plays the spa scene's sounds through one AudioSource on the same object, which other scripts
 * reach through the static o that Start sets. Start also loops the clip assigned to the source.
 * Each public method plays one clip as a one-shot on top of it.
 */
using UnityEngine;

public class spasoundscript : MonoBehaviour {

    public AudioClip buttonsound;
    public AudioClip soapsound;
    public AudioClip showersound;
    public AudioClip cucumbersound;
    public AudioClip scissorsound;
    public AudioClip particlesound;
    public static spasoundscript o;
	// Use this for initialization
	void Start () {
        o = this;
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
    
    public void soapmusic()
    {
        // The drag scripts call this on every drag event, so the one-shots overlap. The 0.1 volume
        // scale applies to each one.
        gameObject.GetComponent<AudioSource>().PlayOneShot(soapsound,0.1f);
    }

    public void showermusic()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(showersound,0.1f);
    }

    public void cucumbermusic()
    {

        gameObject.GetComponent<AudioSource>().PlayOneShot(cucumbersound,1);
    }

    public void scissormusic()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(scissorsound,1);
    }

    public void particlemusic()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(particlesound,1);
    }
}
