/*
 * Lets a UI object be dragged with the pointer and snap back on release. Start caches its parent
 * and anchored position, UI_Down moves it to the hierarchy root, UI_Drag maps the pointer into
 * Paint2's canvas space, and UI_Up restores both cached values.
 */
using UnityEngine;

public class DragAcneBrush : MonoBehaviour
{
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
    }

    public void UI_Up()
    {
        transform.SetParent(parent);
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }

    public void UI_Drag()
    {
        // The /15 term shifts x by about 0.43 of the canvas width from the centred mapping in
        // Paint2.ScreenToCanvas.
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 15, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
    }
}
