/*
 * Makes a shampoo brush that paints its pattern onto a canvas through Paint2 while dragged,
 * showing its particle object and playing the soap sound on each drag event. On release it hides
 * the particles and the dust layer and sets the gravity scale of both pouches to 1. It then snaps
 * back to its cached parent and position.
 */
using UnityEngine;

public class shampoodrag : MonoBehaviour
{
    public Texture2D pattern;
    public UnityEngine.UI.Image canvas;
    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;
    public GameObject shampooparticle;
    public GameObject leftpouch;
    public GameObject rightpouch;
    public GameObject dustlayer;


    public float brushSize = 15;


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
        shampooparticle.SetActive(false);
        dustlayer.SetActive(false);
        leftpouch.GetComponent<Rigidbody2D>().gravityScale = 1;
        rightpouch.GetComponent<Rigidbody2D>().gravityScale = 1;
        transform.SetParent(parent);
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
      
       
    }

    public void UI_Drag()
    {
        // DoPainting reads Input.mousePosition rather than this brush's position, so painting
        // before the move below does not change where the circle lands.
        Paint2.o.DoPainting();
        spasoundscript.o.soapmusic();
        shampooparticle.SetActive(true);
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 15, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
       
    }
}
