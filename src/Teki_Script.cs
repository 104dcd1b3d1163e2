using UnityEngine;

public class Teki_Script : MonoBehaviour {
	float spe = 40;
	void Start () {

	}

	void Update () {
	
		// Looked up by name every frame; a missing object throws a NullReferenceException here.
		GameObject Ziki = GameObject.Find("Ziki");
		GameObject Meirin = GameObject.Find("Meirin");
		GameObject tekigo = GameObject.Find("Tekigorosi");

		float han_z,han_x,han_y ;
		han_z = tekigo.transform.position.z - this.transform.position.z ;
		han_x = tekigo.transform.position.x - this.transform.position.x ;
		han_y = tekigo.transform.position.y - this.transform.position.y ;

		// Absolute per-axis gaps to the trigger plate, compared as a box test rather than a
		// distance.
		if(han_z < 0){han_z = -han_z;}
		if(han_x < 0){han_x = -han_x;}
		if(han_y < 0){han_y = -han_y;}

		if(Vector3.Distance(Ziki.transform.position,transform.position) <= 50){
			spe = 400;
		}
		else{
			spe = 40;
		}

		// This runs after the player-distance check, so it overrides both 400 and 40.
		if(Meirin.transform.position.y >= -80){
			spe = 600;
		}

		// Inside a box of 5.5 in z and 1 in x and y around the trigger plate, the enemy stops
		// chasing.
		if(han_z <= 5.5 && han_x <= 1 && han_y <= 1){
			rigidbody.velocity = new Vector3(0 , 0 , 0);
		}



		else if(Ziki.transform.position.x > transform.position.x && Ziki.transform.position.y > transform.position.y){
			// Chases diagonally on x and y only; an equal coordinate on either axis falls through
			// to the last branch. spe / 60 is per second: the speed that it had at 60 frames a second.
			rigidbody.velocity = new Vector3( spe / 60 , spe / 60 , 0);}

		else if(Ziki.transform.position.x > transform.position.x && Ziki.transform.position.y < transform.position.y){
			rigidbody.velocity = new Vector3( spe / 60 , -spe / 60 , 0);}

		else if(Ziki.transform.position.x < transform.position.x && Ziki.transform.position.y > transform.position.y){
			rigidbody.velocity = new Vector3( -spe / 60 , spe / 60 , 0);}

		else {rigidbody.velocity = new Vector3(-spe / 60,-spe / 60,0);}
		
	
	}
}
