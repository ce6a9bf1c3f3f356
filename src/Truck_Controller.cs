using UnityEngine;

/// <summary>
/// The truck's own controller, on the object named "Truck". It receives the messages that the race,
/// brake and jump buttons send; the handler names match what they send, spelling included.
/// </summary>
public class Truck_Controller : MonoBehaviour {

	public float speed=5;
	public float jump_height=2;
	bool race;
	bool brake;

	// Update is called once per frame
	void Update () {
		// deltaTime is scaled, so the truck stands still while the time scale is 0.
		if(race){
			transform.position=new Vector3(transform.position.x+speed*Time.deltaTime,transform.position.y,transform.position.z);
		}
		if(brake){
			transform.position=new Vector3(transform.position.x-speed*Time.deltaTime,transform.position.y,transform.position.z);
		}
	}

	void Race_Btn_Prssed(){
		race=true;
	}

	void Race_Btn_Released(){
		race=false;
	}

	void Break_Btn_Prssed(){
		brake=true;
	}

	void Break_Btn_Released(){
		brake=false;
	}

	void Truck_Jump(){
		transform.position=new Vector3(transform.position.x,transform.position.y+jump_height,transform.position.z);
	}
}
