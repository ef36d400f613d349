using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Cycles the background through bgsprite in order and wraps back to the first.
/// </summary>
public class bgchanges : MonoBehaviour {

	public Sprite[] bgsprite;
	public GameObject defaulbg;
	int counter;
	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
	
	}


	public void backgroundchange()
	{
		// Wrap check before indexing: with 3 sprites the calls show 0,1,2,0. An empty array throws
		// here.
		if (counter == bgsprite.Length) {
			counter=0;
		}
		defaulbg.GetComponent<Image> ().sprite = bgsprite [counter];
		counter++;

	}
}
