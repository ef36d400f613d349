using UnityEngine;

/// <summary>
/// Looping menu music and button clicks; other scripts reach it through the static o.
/// </summary>
public class MenuSoundSript : MonoBehaviour {

	public AudioClip buttonsound;
	public static MenuSoundSript o;

	// Use this for initialization
	void Start () {
		// o is only set in Start, so calling o.buttonclick before this object has started fails.
		o = this;
		gameObject.GetComponent<AudioSource>().loop=true;

		gameObject.GetComponent<AudioSource>().Play();
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void buttonclick()
	{
		gameObject.GetComponent<AudioSource>().PlayOneShot(buttonsound,1f);
	}
}
