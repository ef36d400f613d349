using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// Sets acne-tagged objects it touches back to the pimple sprite.
/// </summary>
public class PimpleDetection : MonoBehaviour {
    public Sprite pimple;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnCollisionEnter2D(Collision2D other) {
        // Only objects tagged acne are affected; the debug print fires on every such hit.
        if(other.gameObject.tag=="acne"){
        print("comes in a loop");
        other.gameObject.GetComponent<Image>().sprite = pimple;       
        }
    }
}
