/*
 * Tracks a one-pointer drag from mouse button 0 or the first touch, and raycasts that pointer
 * against scene objects. Update records the start position on press and clears it on release.
 * getIsDragging runs Update itself, so a caller polling it gets state for the current input.
 */
using UnityEngine;

public class MouseTouchCalculator : MonoBehaviour
{
	private static Vector2 emptyVector = Vector2.zero;

	private bool isDragging;

	private Vector2 startingDragPosition = Vector2.zero;

	private Vector2 getCurrentPosition()
	{
		// A zero vector means no pointer is down. A touch overrides the mouse when both are
		// present.
		Vector2 result = MouseTouchCalculator.emptyVector;
		if (Input.mousePresent && Input.GetMouseButton(0))
		{
			result = Input.mousePosition;
		}
		if (Input.touchCount > 0)
		{
			result = Input.GetTouch(0).position;
		}
		return result;
	}

	private bool buttonIsClicked()
	{
		if (Input.mousePresent && Input.GetMouseButtonDown(0))
		{
			return true;
		}
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
		{
			return true;
		}
		return false;
	}

	private bool buttonIsReleased()
	{
		if (Input.mousePresent && Input.GetMouseButtonUp(0))
		{
			return true;
		}
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
		{
			return true;
		}
		return false;
	}

	private void Update()
	{
		Vector2 currentPosition = this.getCurrentPosition();
		if (this.buttonIsClicked())
		{
			this.isDragging = true;
			this.startingDragPosition = currentPosition;
		}
		if (this.buttonIsReleased())
		{
			this.isDragging = false;
			this.startingDragPosition = Vector2.zero;
		}
	}

	public bool getIsDragging()
	{
		this.Update();
		return this.isDragging;
	}

	public Vector2 getDragDelta()
	{
		// A zero start position is treated as no drag. The delta is the world-space difference,
		// through the main camera, between the current and starting pointer positions.
		return (!this.isDragging || this.startingDragPosition == Vector2.zero) ? Vector2.zero : (Vector2)(Camera.main.ScreenToWorldPoint(this.getCurrentPosition()) - Camera.main.ScreenToWorldPoint(this.startingDragPosition));
	}

	public bool isClickingObject(GameObject gameObj)
	{
		// True only on the frame the press begins while the pointer is over the object.
		return this.isCurrentlyTouchingObject(gameObj) && this.buttonIsClicked();
	}

	public bool isCurrentlyTouchingObject(GameObject gameObj)
	{
		Vector2 currentPosition = this.getCurrentPosition();
		if (currentPosition != MouseTouchCalculator.emptyVector)
		{
			Ray ray = Camera.main.ScreenPointToRay(currentPosition);
			RaycastHit raycastHit;
			// Hits within 200 units count when the collider's name equals the object's name, so
			// any object sharing that name matches.
			if (Physics.Raycast(ray, out raycastHit, 200f) && raycastHit.transform.collider.name == gameObj.name)
			{
				return true;
			}
		}
		return false;
	}
}
