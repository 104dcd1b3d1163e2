/*
 * Controls the player each frame: catch detection, a jump along z, axis movement and scene
 * changes. A catch by Teki_2, Teki_4 or any of the four planes pushes it toward negative z until z
 * -300 loads GameOver, and dd keeps that push going once it starts. jump tracks the jump phases,
 * ido hides the Tobira door once both enemies sit at Tekigorosi, and dropping below y -100 loads
 * Clear.
 */
using UnityEngine;

public class Ziki_Script : MonoBehaviour {
	/// <summary>
	/// Absolute per-axis gaps from Tekigorosi to Teki_2 (suffix 2) and to Teki_4 (suffix 4).
	/// </summary>
	float han_z2,han_x2,han_y2,han_z4,han_x4,han_y4;
	/// <summary>
	/// jump is 0 at rest, 2 while moving toward negative z and 1 while coming back; dd is nonzero
	/// once caught; ido becomes 2 when both enemies are in place and is never reset.
	/// </summary>
	int jump,ido,dd;

	void Start () {

	}

	void Update () {
	
		GameObject Teki_2 = GameObject.Find("Teki_2");
		GameObject Teki_4 = GameObject.Find("Teki_4");

		GameObject Plane_R = GameObject.Find("Plane_R");
		GameObject Plane_L = GameObject.Find("Plane_L");
		GameObject Plane_L_2 = GameObject.Find("Plane_L_2");
		GameObject Plane_L_3 = GameObject.Find("Plane_L_3");

		GameObject Meirin = GameObject.Find("Meirin");
		bool JumpKey = Input.GetKeyDown("space");

		// transform.Find searches only this object's children.
		GameObject JUMP_E = transform.Find("Jump_E").gameObject;

		GameObject Door = GameObject.Find("Tobira");

		GameObject Tekigorosi = GameObject.Find("Tekigorosi");
		han_z2 = Tekigorosi.transform.position.z - Teki_2.transform.position.z; 
		han_x2 = Tekigorosi.transform.position.x - Teki_2.transform.position.x;
		han_y2 = Tekigorosi.transform.position.y - Teki_2.transform.position.y;
		
		han_z4 = Tekigorosi.transform.position.z - Teki_4.transform.position.z; 
		han_x4 = Tekigorosi.transform.position.x - Teki_4.transform.position.x;
		han_y4 = Tekigorosi.transform.position.y - Teki_4.transform.position.y;
		
		if(han_z2 < 0){han_z2 = -han_z2;}
		if(han_x2 < 0){han_x2 = -han_x2;}
		if(han_y2 < 0){han_y2 = -han_y2;}
		
		if(han_z4 < 0){han_z4 = -han_z4;}
		if(han_x4 < 0){han_x4 = -han_x4;}
		if(han_y4 < 0){han_y4 = -han_y4;}
        
		// The jump effect stays shown for the whole jump and is hidden once jump returns to 0.
		if(jump == 0){
			JUMP_E.SetActiveRecursively(false);
		}
		
		if(ido == 0){
			Door.renderer.enabled = true;
		}
		else{
			Door.renderer.enabled = false;
		}
		
		

		// Caught when dd is set, an enemy is within 4.5, or the player is inside a plate's 4-unit
		// square in x,y and also within 3.5 of any plate; that 3.5 is measured on all three axes,
		// so z counts too.
		if(dd >= 1 || (Vector3.Distance(Teki_2.transform.position,transform.position) <= 4.5f) || (Vector3.Distance(Teki_4.transform.position,transform.position) <= 4.5f) 
		               || ((this.transform.position.x >= Plane_R.transform.position.x - 2  && this.transform.position.x <= Plane_R.transform.position.x + 2 && this.transform.position.y >= Plane_R.transform.position.y - 2 && this.transform.position.y <= Plane_R.transform.position.y + 2)
		               || (this.transform.position.x >= Plane_L.transform.position.x - 2  && this.transform.position.x <= Plane_L.transform.position.x + 2 && this.transform.position.y >= Plane_L.transform.position.y - 2 && this.transform.position.y <= Plane_L.transform.position.y + 2)
		               || (this.transform.position.x >= Plane_L_2.transform.position.x - 2  && this.transform.position.x <= Plane_L_2.transform.position.x + 2 && this.transform.position.y >= Plane_L_2.transform.position.y - 2 && this.transform.position.y <= Plane_L_2.transform.position.y + 2)
		               || (this.transform.position.x >= Plane_L_3.transform.position.x - 2  && this.transform.position.x <= Plane_L_3.transform.position.x + 2 && this.transform.position.y >= Plane_L_3.transform.position.y - 2 && this.transform.position.y <= Plane_L_3.transform.position.y + 2))
		               && (Vector3.Distance(Plane_L.transform.position,transform.position) <= 3.5f || Vector3.Distance(Plane_L_2.transform.position,transform.position) <= 3.5f  
		               || Vector3.Distance(Plane_L_3.transform.position,transform.position) <= 3.5f || Vector3.Distance(Plane_R.transform.position,transform.position) <= 3.5f)){

			JUMP_E.SetActiveRecursively(false);
			// Being thrown back carries z down to -300, which loads GameOver. Velocities here and
			// in the jump are per second: the speeds that these had at 60 frames a second.
			rigidbody.velocity = new Vector3(0,0,-5000 / 60f);
			// With dd above 0 this branch wins on every later frame, so input and the jump cannot
			// stop the push and the z settling below stays off.
			dd++;
		
		}

		else if(JumpKey || jump != 0){
			
			// Phase one moves toward negative z at 200 / 60 ≈ 3.3 units per second until z drops
			// below -3; phase two moves back while z is in [-4, 0). Reaching z 0 or more, or
			// falling below -4, zeroes the velocity and sets jump to 0.
			if(transform.position.z >= -3  && jump != 1){
				rigidbody.velocity = new Vector3(0, 0, -200 / 60f);
				this.jump = 2;
				JUMP_E.SetActiveRecursively(true);
				
			}
			
			else if(this.transform.position.z >= -4 && this.transform.position.z < 0){
				rigidbody.velocity = new Vector3(0, 0, 200 / 60f);
				jump = 1;
			}
			
			else{
				rigidbody.velocity = new Vector3(0, 0, 0);
				jump = 0;
			}
				
			
		}

		else{
			// Axis input moves the transform directly at 30 units per second in x and y, only when
			// not caught and not jumping.
			this.transform.position += new Vector3(Input.GetAxisRaw("Horizontal") * Time.deltaTime * 30, Input.GetAxisRaw("Vertical") * Time.deltaTime * 30, 0);
		}


		if(this.transform.position.z <= -300){
			Application.LoadLevel("GameOver");
		}

		if(transform.position.y < -100){
			Application.LoadLevel("Clear");
		}

		// While idle and not caught, any z left over drifts back toward 0 at 1 unit per second.
		if(jump == 0 && dd == 0){
			if((this.transform.position.z < 0 || this.transform.position.z > 0)){

				if(this.transform.position.z < 0){
					rigidbody.velocity = new Vector3(0,0,1);}
				else if(transform.position.z > 0){
					rigidbody.velocity = new Vector3(0,0,-1);}
				else{
					rigidbody.velocity = new Vector3(0,0,0);}
				}
		}

		// Once Meirin has reached z -400, a player at the left edge more than 4 below it gets dd =
		// 2; the catch test has already run this frame, so the push starts next frame.
		if(Meirin.transform.position.z <= -400){
			if(Meirin.transform.position.y-4 > transform.position.y && transform.position.x <= -156){
				dd = 2;
			}
		}

		// Both enemies must be within 1 in x and y and 5.5 in z of Tekigorosi before the door
		// hides.
		if(han_z2 <= 5.5 && han_x2 <= 1 && han_y2 <= 1 && han_z4 <= 5.5 && han_x4 <= 1 && han_y4 <= 1){
			ido = 2;
		}

		// While ido is 0, reaching y -91 at the left edge launches the player up at 1000 units per
		// second, away from the y -100 Clear threshold.
		if(transform.position.x <= -156){
				if(transform.position.y <= -91 && ido == 0){
					rigidbody.velocity = new Vector3(0,1000,0);
				}
			}
		}
	}
