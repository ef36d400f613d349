/*
 * Moves this object toward the target chosen by index every frame, and changes index by reading
 * left and right swipes on the first touch. The move runs in Update before Swipe, so a new index
 * takes effect from the next frame. The button is clickable and at full size only while the object
 * sits on target[0], and at half size and disabled otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class Example : MonoBehaviour {
	public Transform[] target;
	public float speed;
	/// <summary>
	/// Must stay between 0 and target.Length - 1, and target must not be empty, or target[index]
	/// throws.
	/// </summary>
	public int index;
	
	Vector2 firstPressPos;
	Vector2 secondPressPos;
	Vector2 currentSwipe; 

	void Update () {
		
		float step = speed * Time.deltaTime;
		// MoveTowards never overshoots: with speed 200 and deltaTime 0.02, step is 4, so the
		// object moves at most 4 units and stops exactly on the target.
		transform.position = Vector3.MoveTowards(transform.position, target[index].position, step);
		
		
		// The check uses target[0], not target[index], so only that slot enables the button.
		// Unity's == on Vector3 allows a tiny tolerance.
		if (transform.position == target[0].position) {
			GetComponent<Button> ().enabled = true;
			GetComponent<RectTransform>().localScale = new Vector3(1f, 1f, 1f);
			
			
		} else {
			GetComponent<Button> ().enabled = false;
			GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 0.5f);
		}
		
		Swipe ();
	}
	
	public void Swipe()
	{
		
		if(Input.touches.Length > 0)
		{
			// Only the first touch is read; other fingers are ignored.
			Touch t = Input.GetTouch(0);
			if(t.phase == TouchPhase.Began)
			{
				// Kept in a field so that the Ended frame, which comes later, can measure from
				// where the touch began.
				firstPressPos = new Vector2(t.position.x, t.position.y);
			}
			if(t.phase == TouchPhase.Ended)
			{
				secondPressPos = new Vector2(t.position.x, t.position.y);
				// After normalizing, a drag of (30, -40) becomes (0.6, -0.8), which fails every
				// test because neither component is under 0.5 in size, so steep diagonals do
				// nothing. A zero-length tap stays (0, 0) and also matches nothing.
				currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
				
				// Normalize the 2d vector
				currentSwipe.Normalize();
				
				//swipe upwards
				if(currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
				{
					Debug.Log("up swipe");
					
				}
				//swipe down
				if(currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
				{
					Debug.Log("down swipe");
					
				}
				//swipe left
				if(currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
				{
					Debug.Log("left swipe");

					if (index > 0) {
						// Wraps around; with three targets, a left swipe at index 0 moves to index
						// 2.
						index--;
					} else {
						index = target.Length-1;
					}
					
				}
				//swipe right
				if(currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
				{
					Debug.Log("right swipe");
					
					if (index < target.Length-1) {
						// With three targets, a right swipe at index 2 wraps back to 0.
						index++;
					} else {
						index = 0;
					}
					
				}
			}
		}
	}
}
