/*
 * Drives a draggable shower. While it is dragged, it plays the shower sound, paints through
 * Paint2, shows the particle object and switches to the showerchange sprite. On release it
 * restores the sprite, hides the particles and snaps back. It also sets the gravity scale of both
 * cucumbers to 1, so physics starts pulling them.
 */
using UnityEngine;

using UnityEngine.UI;
public class SecondShowerDrag : MonoBehaviour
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
    public GameObject cucumber1;
    public GameObject cucumber2;
    public GameObject platecucumberleft;
    public GameObject platecucumberright;
   
    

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
        // Paint2 keeps whichever canvas was set last, so this must run before UI_Drag paints. The
        // circle radius is 25 pixels.
        Paint2.o.SetCanvas(25, pattern, canvas);
    }

    public void UI_Up()
    {
        print("alex doe");
        cucumber1.GetComponent<Rigidbody2D>().gravityScale = 1;
        print("value of gravity scale is :"+cucumber1.GetComponent<Rigidbody2D>().gravityScale);
        cucumber2.GetComponent<Rigidbody2D>().gravityScale = 1;
        print("value of gravity scale is :"+cucumber2.GetComponent<Rigidbody2D>().gravityScale);
        transform.SetParent(parent);
        showerparticles.SetActive(false);
        this.gameObject.GetComponent<Image>().sprite = originalshower;
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }

    public void UI_Drag()
    {
        // This runs on every drag event, so the one-shot sound, the paint pass and the sprite swap
        // repeat as long as the pointer moves.
        spasoundscript.o.showermusic();
        Paint2.o.DoPainting();
        showerparticles.SetActive(true);
        this.gameObject.GetComponent<Image>().sprite = showerchange;
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 9, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
    }
}
