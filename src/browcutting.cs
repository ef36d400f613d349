using UnityEngine;

/// <summary>
/// When it hits an object tagged brow, plays the scissor sound and makes that object fall.
/// </summary>
public class browcutting : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


     void OnCollisionEnter2D(Collision2D other)
    {
        
            if(other.gameObject.tag=="brow")
            {
                spasoundscript.o.scissormusic();
                // A gravity scale of 1 lets the cut brow drop under physics.
                other.gameObject.GetComponent<Rigidbody2D>().gravityScale = 1;
            }

        
    }
}
