/*
 * Drags a brush UI element that paints. Pressing moves it to the scene root, hands its pattern,
 * canvas and RectTransform to Paint.o, and records its offset from the pointer. Each drag paints
 * and then follows the pointer, and release restores its first parent and position.
 */
using UnityEngine;


public class Brushmakeover : MonoBehaviour {

    public Texture2D pattern;
    public SpriteRenderer canvas;
    public float brushSize = 15f;
	//Dragging//
    Transform parent;
	Vector2 anchorPos;
	RectTransform rectTrans;
	Vector2 deltaPos;
	//-->
	
	// Use this for initialization
	void Start ()
	{
	    parent = transform.parent; rectTrans = GetComponent<RectTransform>(); anchorPos = rectTrans.anchoredPosition;
	}

	public void UI_SetPattern (Texture2D patt)
	{
	    this.pattern = patt;
	}

	public void UI_Down ()
	{
	    this.transform.SetParent(this.transform.root);
        Paint.o.SetCanvas(25,pattern,canvas, rectTrans);
	    deltaPos = rectTrans.anchoredPosition - Paint.ScreenToCanvas(Input.mousePosition);
	}

	public void UI_Up ()
	{
        makeoverSoundScript.o.greatsounds();
	    transform.SetParent(parent); GetComponent<RectTransform>().anchoredPosition = anchorPos;
	}

	public void UI_Drag ()
	{
	    // Paints at the brush's previous position, before the next line moves it.
	    Paint.o.DoPainting();
        rectTrans.anchoredPosition = Paint.ScreenToCanvas(Input.mousePosition) + deltaPos;
	}

}
