using UnityEngine;

/// <summary>
/// Empty behaviour; the class name differs from its file name.
/// </summary>
public class leftpinkplastic : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
