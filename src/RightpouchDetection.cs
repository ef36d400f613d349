using UnityEngine;

 

/// <summary>
/// When this object enters the rightpouch trigger, shows that pouch image and hides itself.
/// </summary>
public class RightpouchDetection : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D other){
        if(other.gameObject.tag=="rightpouch"){

        spasoundscript.o.cucumbermusic();
        print("comes in a loop");
        other.gameObject.GetComponent<UnityEngine.UI.Image>().enabled = true;  
        // Deactivating self means the trigger can fire only once per activation.
        this.gameObject.SetActive(false);
        }
    }
}
