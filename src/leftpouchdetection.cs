using UnityEngine;

/// <summary>
/// When this object enters the leftpouch trigger, shows that pouch image and hides itself.
/// </summary>
public class leftpouchdetection : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D other){
        if(other.gameObject.tag=="leftpouch"){

            spasoundscript.o.cucumbermusic();
        print("comes in a loop");
        other.gameObject.GetComponent<UnityEngine.UI.Image>().enabled = true;  
        // Deactivating self stops this trigger firing again.
        this.gameObject.SetActive(false);
        }
    }


}
