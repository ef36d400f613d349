/*
 * Makes a draggable shower head that paints through Paint2. UI_Down lifts it to the root and sets
 * Paint2's canvas with a radius of 25. Each UI_Drag plays the shower sound, paints, shows the
 * particles and switches to the showerchange sprite. UI_Up restores originalshower, hides the
 * particles and snaps back.
 */
using UnityEngine;

using UnityEngine.UI;
public class showerdrag : MonoBehaviour
{
    public float brushSize = 15;
    public Texture2D pattern;
    public Image canvas;
    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;
    public GameObject showerparticles;
    public Sprite showerchange;
    public Sprite originalshower;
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
        showerparticles.SetActive(false);
        this.gameObject.GetComponent<Image>().sprite = originalshower;
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }

    public void UI_Drag()
    {
        spasoundscript.o.showermusic();
        Paint2.o.DoPainting();
        showerparticles.SetActive(true);
        this.gameObject.GetComponent<Image>().sprite = showerchange;
        // The x offset is CANVAS_SIZE.x / 9, the same as in SecondShowerDrag and the cucumber
        // drags.
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 9, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
    }
}
