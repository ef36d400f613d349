using UnityEngine;

public class nextscene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Unity calls this only when the click lands on this object's collider.
	/// </summary>
	public void OnMouseDown()
	{
		Application.LoadLevel ("gameplay");
	}
}
