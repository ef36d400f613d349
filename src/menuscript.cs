using UnityEngine;

/// <summary>
/// Menu button handler that keeps the background sound alive across the scene change.
/// </summary>
public class menuscript : MonoBehaviour {

    public GameObject bgsound;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void play()
    {    
        // Marks the sound object to survive the load so the music keeps playing into the next
        // scene.
        DontDestroyOnLoad(bgsound);
        MenuSoundSript.o.buttonclick();
        Application.LoadLevel("characterSelection");
    }

    
}
