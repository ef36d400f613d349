using UnityEngine;

/// <summary>
/// Logs a debug message when it collides with anything tagged check.
/// </summary>
public class CheckCollision : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    
    void OnCollisionEnter2D(Collision2D other){
        if(other.gameObject.CompareTag("check")){
            print("alex");
        }
    }
}
