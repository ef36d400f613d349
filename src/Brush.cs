/*
 * Makes a UI brush follow the pointer and paint through the shared Paint2 instance. Start caches
 * the home parent and anchored position, UI_Down lifts the brush to the hierarchy root and gives
 * Paint2 a radius of 25 with this pattern and canvas, UI_Drag plays the soap sound, paints and
 * then moves the brush, and UI_Up puts it back.
 */
using UnityEngine;
using UnityEngine.UI;
public class Brush : MonoBehaviour
{
    public float brushSize = 15;
    public Texture2D pattern;
    public Image canvas;
    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;

    // Use this for initialization
    void Start()
    {
        parent = transform.parent;
        rectTrans = GetComponent<RectTransform>();
        anchorPos = rectTrans.anchoredPosition;
    }

    public void UI_Down()
    {
        transform.SetParent(transform.root);
        Paint2.o.SetCanvas(25, pattern, canvas);
    }

    public void UI_Up()
    {
        transform.SetParent(parent);
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }

    public void UI_Drag()
    {
        spasoundscript.o.soapmusic();
        Paint2.o.DoPainting();
        // Dividing by 5 instead of 2 shifts x by 0.3 of the canvas width from
        // Paint2.ScreenToCanvas. At 1920x1080 the width is about 1820, so a pointer at the screen
        // centre gives about 546 rather than 0.
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 5, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
        
    }
}
