using UnityEngine;

/// <summary>
/// Removes any object tagged "brow" that enters this object's 2D trigger.
/// </summary>
public class destroyingbrows : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.tag == "brow") {

			Destroy (other.gameObject);
			}
		}
}
