/*
 * Moves this object along x or y at 50 / 60 units per second and turns when it stops moving. It
 * stores its position in three slots on a rotating counter and, when all three match, picks a new
 * direction. dir 1 moves +y, 2 moves -x, 3 moves +x and 4 moves -y.
 */
using UnityEngine;

public class dangomusi : MonoBehaviour {
	void Start () {

	}
	float posi_x,posi_y,posi_x1,posi_x2,posi_x3,posi_y1,posi_y2,posi_y3;
	float cou2;
	int cou=1;
	int dir=1;
	void Update () {
		// cou runs 2, 3, 1 in turn, so each slot is refreshed once every three frames and a full
		// match means no motion across three frames.
		cou=cou+1;
		posi_x=transform.position.x;
		posi_y=transform.position.y;
		if(cou>=4){
			cou=1;	
		}
		if(cou==1){
			posi_x1=posi_x;
			posi_y1=posi_y;
		}
		else if(cou==2){
			posi_x2=posi_x;
			posi_y2=posi_y;
		}
		else if(cou==3){
			posi_x3=posi_x;
			posi_y3=posi_y;
		}

		// cou2 carries a turn sequence: stalls that begin while moving +y give +x, then -y, then
		// +x, then -x.
		if(posi_x1==posi_x2 && posi_x1==posi_x3 && posi_y1==posi_y2 && posi_y1==posi_y3){
			if(cou2==1){
				if(dir==3){
					dir=4;		}
				else{
					dir=3;		}
				cou2=0;
			}
			else if(dir==1){
				dir=3;
				cou2=1;
			}
			else if(dir==2){
				dir=4;
				cou2=1;
			}
			else if(dir==4){
				dir=3;
				cou2=2;
			}
			else if(cou2==2){
				cou2=0;
				dir=2;}
		}
		else if(dir==2 && posi_x1==posi_x2 && posi_x1==posi_x3){
			dir=1;
		}
		else if(dir==1 && posi_y1==posi_y2 && posi_y1==posi_y3){
			dir=2;
		}

		// Velocities are per second: the speed that it had at 60 frames a second.
		if(dir==1){
			rigidbody.velocity = new Vector3( 0,50 / 60f,0);
		}
		else if(dir==2){
			rigidbody.velocity = new Vector3(-50 / 60f,0,0);
		}
		else if(dir==3){
			rigidbody.velocity = new Vector3( 50 / 60f,0,0);
		}
		else if(dir==4){
			rigidbody.velocity = new Vector3( 0,-50 / 60f,0);
		}
	}

}
