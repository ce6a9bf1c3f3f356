/*
 * Raycasts from the main camera at each touch that began this frame and sends OnMouseDown to the
 * object hit, so touch input reaches handlers written for mouse clicks.
 */
using UnityEngine;

public class OnTouchDown : MonoBehaviour {

	void Update () {

				RaycastHit hit = new RaycastHit();
		        for (int i = 0; i < Input.touchCount; ++i) {
		            if (Input.GetTouch(i).phase.Equals(TouchPhase.Began)) {
		                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(i).position);
		                if(Physics.Raycast(ray, out hit)) {
		                    hit.transform.gameObject.SendMessage("OnMouseDown");
		                    Debug.Log("Hello",gameObject);
		                }
		            }
		       }

	}
}
