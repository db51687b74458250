/*
 * Turns a press-and-release of mouse button 0 into one of four direction messages sent through
 * Messenger. The press position is saved on button down and compared with the release position on
 * button up. The Escape key loads the "levels" scene.
 */
using UnityEngine;

public class InputManager : MonoBehaviour {

	private Vector2 firstPressPos;
	private Vector2 secondPressPos;
	private Vector2 currentSwipe;
	public float minSwipeLength = 0.5f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)){
			firstPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
		}
		
		if (Input.GetMouseButtonUp (0)){
			secondPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
			// The Vector3 built here is implicitly converted to Vector2 when assigned, which drops
			// its zero z component.
			currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
			
			// The length is measured in screen pixels, because mousePosition is in pixels. With
			// the 0.5 default, almost any movement passes this check.
			if(currentSwipe.magnitude < minSwipeLength){
				return;
			}
			
			currentSwipe.Normalize();
			
			// After normalizing, |x| < 0.5 means the swipe lies within 30 degrees of vertical. For
			// example, (30, 100) becomes about (0.29, 0.96) and counts as up. A diagonal such as
			// (100, 100) becomes about (0.71, 0.71), matches no branch, and sends no message.
			if(currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f){
				Messenger.Broadcast("MoveUp");
			}
			else if(currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f){
				Messenger.Broadcast("MoveDown");
			}
			else if(currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f){
				Messenger.Broadcast("MoveLeft");
			}
			else if(currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f){
				Messenger.Broadcast("MoveRight");
			}
		}

		// Escape is checked every frame, separately from the swipe logic.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel("levels");
		}
	}
}
