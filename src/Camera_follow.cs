using UnityEngine;

public class Camera_follow : MonoBehaviour {
	
	public GameObject car;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Keeps the camera 4.5 units ahead and 2.5 above the truck while leaving its own depth
		// unchanged.
		transform.position=new Vector3(car.transform.position.x+4.5f,car.transform.position.y+2.5f,transform.position.z);
	}
}
