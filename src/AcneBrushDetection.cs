using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Swaps any acne-tagged object it touches to the cleared sprite.
/// </summary>
public class AcneBrushDetection : MonoBehaviour {
    public Sprite clearpimple;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


    void OnCollisionEnter2D(Collision2D other) {
        // Only objects tagged acne change; other collisions are ignored.
        if(other.gameObject.tag=="acne"){
        other.gameObject.GetComponent<Image>().sprite = clearpimple;       
        }
    }

}
