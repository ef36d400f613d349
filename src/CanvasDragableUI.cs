using UnityEngine;

/// <summary>
/// Lets the player drag the character across the canvas. Update runs only while this behaviour is
/// enabled, so enabling it is what makes the character draggable.
/// </summary>
public class CanvasDragableUI : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButton (0)) {
			GetComponent<RectTransform> ().anchoredPosition = Paint.ScreenToCanvas (Input.mousePosition);
		}
	}
}
