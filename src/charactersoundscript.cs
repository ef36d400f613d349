using UnityEngine;

/// <summary>
/// Plays button clicks; o is set in Start, and the AudioSource must sit on the same object.
/// </summary>
public class charactersoundscript : MonoBehaviour {

	public AudioClip buttonsound;
	public static charactersoundscript o;
	// Use this for initialization
	void Start () {
		o = this;
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void buttonclick()
	{
		gameObject.GetComponent<AudioSource>().PlayOneShot(buttonsound,1f);
	}
}
