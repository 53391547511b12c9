/*
 * Tracks touch or click state for a UI element: pointer-down sets Pressed and PressedTrigger, and
 * pointer-up clears only Pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	[HideInInspector]
	public bool Pressed;

	[HideInInspector]
	public bool PressedTrigger;

	[HideInInspector]
	public bool IsDown;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnPointerDown(PointerEventData eventData){
		Pressed = true;
		PressedTrigger = true;
	}

	public void OnPointerUp(PointerEventData eventData){
		Pressed = false;
	}
}
