using UnityEngine;

/// <summary>
/// Looping music for a level plus button clicks; callers reach it through o, which is set only in
/// Start.
/// </summary>
public class levelsoundscript : MonoBehaviour {

	public AudioClip buttonsound;
	public static levelsoundscript o;

	// Use this for initialization
	void Start () {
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
