/*
 * Drives this object's rigidbody along z once Meirin is at height 49 or more, slowing in steps as
 * it nears z 5, where it stops.
 */
using UnityEngine;

public class Mezirusi : MonoBehaviour {
	void Start () {

	}

	void Update () {

		GameObject Meirin = GameObject.Find("Meirin");
		// Branches are tested top down and the first z threshold met wins: at z 10 it stops, at z
		// 0 it moves 3 per second, and at z -50 it moves 200. With Meirin below 49 no branch runs
		// and the velocity stays as it was.
		if(Meirin.transform.position.y >= 49 && this.transform.position.z >= 5){
			this.rigidbody.velocity = new Vector3(0,0,0);
		}
		else if(Meirin.transform.position.y >= 49 && this.transform.position.z >= -5){
			this.rigidbody.velocity = new Vector3(0,0,3);
		}
		else if(Meirin.transform.position.y >= 49 && this.transform.position.z >= -20){
			this.rigidbody.velocity = new Vector3(0,0,40);
		}
		else if(Meirin.transform.position.y >= 49 && this.transform.position.z >= -100){
			this.rigidbody.velocity = new Vector3(0,0,200);
		}
				else if(Meirin.transform.position.y >= 49 ){
			this.rigidbody.velocity = new Vector3(0,0,2000);
		}


	}
}
