/*
 * Sets this enemy's rigidbody velocity each frame from where the object Ziki is: it rises fast
 * when Ziki is at the left edge and it is low, moves back in z while Ziki is high, creeps up
 * otherwise at that edge, and stops in any other case.
 */
using UnityEngine;

public class Teki_2 : MonoBehaviour {
	void Start () {
	}

	void Update () {

		GameObject Ziki = GameObject.Find("Ziki");
		// Velocities are per second: the speeds that these had at 60 frames a second.
		if(Ziki.transform.position.x <= -156 && transform.position.y <= -70){
			rigidbody.velocity = new Vector3(0, 30000 / 60f, 0);
		}
		else if(this.transform.position.y >= 49 && Ziki.transform.position.y > 62 && Ziki.transform.position.y < 77 && Ziki.transform.position.x <= -156 && this.transform.position.z >= -500){
			// -5000 / 60f is about 83 units per second toward negative z, used only while z is
			// still -500 or more.
			rigidbody.velocity = new Vector3(0, 0, -5000 / 60f);
		}
		else if(Ziki.transform.position.x <= -156 && Ziki.transform.position.y <= 65 && this.transform.position.y < 49){
			rigidbody.velocity = new Vector3(0, 200 / 60f, 0);
		}

		else{rigidbody.velocity = new Vector3(0, 0, 0);}
	}
}
