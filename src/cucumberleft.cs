/*
 * Makes a cucumber slice draggable so it can be dropped onto the left eye. Start caches the parent
 * and anchored position, UI_Down lifts the slice to the root, and UI_Drag follows the pointer in
 * Paint2's canvas space. UI_Up snaps it back. A 2D collision with an object named lefteye plays
 * the cucumber sound, shows the leftlemon Image and deactivates the slice.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class cucumberleft : MonoBehaviour {

    private Transform parent;
    private Vector2 anchorPos;
    private RectTransform rectTrans;

    public GameObject leftlemon;
    // Use this for initialization
    void Start () {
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

        void OnCollisionEnter2D(Collision2D other){
            
            // The string comparison is exact and case-sensitive. This script looks for lefteye,
            // while cucumberRight looks for Righteye.
            if(other.gameObject.name=="lefteye"){

                spasoundscript.o.cucumbermusic();
                leftlemon.GetComponent<Image>().enabled = true;  
                this.gameObject.SetActive(false);
               
            }

        }
}
