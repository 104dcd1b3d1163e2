using UnityEngine;

public class Teki_2 : MonoBehaviour {
	void Start () {
	}

	void Update () {

		GameObject MinusX = GameObject.Find("Ziki");
		// Velocity values are scaled by deltaTime, so the actual speed changes with frame rate.
		if(MinusX.transform.position.x <= -156 && transform.transform.position.y <= -70){
			rigidbody.velocity = new Vector3(0 * Time.deltaTime, 30000 * Time.deltaTime, 0 * Time.deltaTime);
		}
		else if(this.transform.position.y >= 49 && MinusX.transform.position.y > 62 && MinusX.transform.position.y < 77 && MinusX.transform.position.x <= -156 && this.transform.position.z >= -500){
			// Pushes down z only while this enemy is still at z -500 or above.
			rigidbody.velocity = new Vector3(0 * Time.deltaTime, 0 * Time.deltaTime, -5000 * Time.deltaTime);
		}
		else if(MinusX.transform.position.x <= -156 && MinusX.transform.position.y <= 65 && this.transform.transform.position.y < 49){
			rigidbody.velocity = new Vector3(0 * Time.deltaTime, 200 * Time.deltaTime, 0 * Time.deltaTime);
		}

		else{rigidbody.velocity = new Vector3(0 * Time.deltaTime, 0 * Time.deltaTime, 0 * Time.deltaTime);}
	}
}
