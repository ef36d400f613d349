/*
 * Makes a cucumber slice draggable so it can be dropped onto the right eye. The drag methods
 * cache, lift, move and restore the RectTransform the same way as the other drag scripts. A 2D
 * collision with an object named exactly Righteye plays the cucumber sound, shows the rightlemon
 * Image and deactivates this object.
 */
using UnityEngine;
using UnityEngine.UI;
public class cucumberRight : MonoBehaviour {


    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;

    public GameObject rightlemon;
    // Use this for initialization
    void Start()
    {
        parent = transform.parent;
        rectTrans = GetComponent<RectTransform>();
        anchorPos = rectTrans.anchoredPosition;
    }
	
	// Update is called once per frame
	void Update () {
	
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
        rectTrans.anchoredPosition = new Vector2(Input.mousePosition.x / Screen.width * Paint2.CANVAS_SIZE.x - Paint2.CANVAS_SIZE.x / 9, Input.mousePosition.y / Screen.height * Paint2.CANVAS_SIZE.y - Paint2.CANVAS_SIZE.y / 2);
    }

    void OnCollisionEnter2D(Collision2D other)
    {

        if (other.gameObject.name == "Righteye")
        {

            spasoundscript.o.cucumbermusic();
           rightlemon.GetComponent<Image>().enabled = true;
            // Once deactivated, this slice gets no more drags or collisions, so the swap happens
            // once per activation.
            this.gameObject.SetActive(false);

        }




    }

}
