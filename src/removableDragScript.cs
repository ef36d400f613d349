/*
 * Nested component that moves its object to the mouse position whenever onDrag is called.
 */
using UnityEngine;

public class removableDragScript : MonoBehaviour {

	public class PanelDragBehavior : MonoBehaviour {

		private RectTransform rect;

		public void onDrag(){
			this.transform.position = Input.mousePosition;
		}
	}
}
