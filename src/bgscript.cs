using UnityEngine;

public class bgscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Closes all option panels through the shared PanelHandlingScript instance.
	/// </summary>
	public void MouseDown(){
	
		PanelHandlingScript.o.AllpanelDissappear ();
	}
}
