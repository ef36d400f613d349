/*
 * Drags a UI element. Pressing reparents it to the scene root, each drag puts its anchored
 * position at the pointer converted by Paint.ScreenToCanvas with no offset, and release returns it
 * to its first parent and start position.
 */
using UnityEngine;
using UnityEngine.UI;

public class DraggingScript : MonoBehaviour
{

	//Dragging//
    Transform parent;
	Vector2 anchorPos;
	RectTransform rectTrans;
    public float brushSize = 15f;
	//-->

	// Use this for initialization
	void Start ()
	{
	    parent = transform.parent; rectTrans = GetComponent<RectTransform>(); anchorPos = rectTrans.anchoredPosition;
	}

	public void UI_SetPattern (Texture2D patt)
	{
	}

	public void UI_Down ()
	{
	    this.transform.SetParent(this.transform.root);
	}

	public void UI_Up ()
	{
	    transform.SetParent(parent); GetComponent<RectTransform>().anchoredPosition = anchorPos;
	}

	public void UI_Drag ()
	{
        rectTrans.anchoredPosition = Paint.ScreenToCanvas(Input.mousePosition);
	}

}
