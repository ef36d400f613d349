/*
 * Makes a puff brush draggable with a particle effect. UI_Down plays the particle sound once and
 * lifts the brush to the root. Each UI_Drag shows the particles and moves the brush under the
 * pointer in Paint2's canvas space. UI_Up hides the particles and returns the brush to its cached
 * parent and position.
 */
using UnityEngine;

public class puffBrush: MonoBehaviour {

    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;
    public GameObject puffparticles;
    public float brushSize = 15;

    // Use this for initialization
    void Start () {
        parent = transform.parent;
        rectTrans = GetComponent<RectTransform>();
        anchorPos = rectTrans.anchoredPosition;
    }

    public void UI_Down()
    {
       spasoundscript.o.particlemusic();
        transform.SetParent(transform.root);
      
    
    }

    public void UI_Up()
    {

        puffparticles.SetActive(false);
        transform.SetParent(parent);
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }

    public void UI_Drag()
    {puffparticles.SetActive(true);
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 15, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
      
    }



}
