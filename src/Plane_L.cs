/*
 * Moves this plate along a maze route by switching a direction code whenever its whole-number x,y
 * position hits a waypoint. ino picks one of two waypoint sets and also multiplies the speed. k
 * records which waypoint group was passed last, so a point fires only in the right phase. time and
 * timer make a wait on the top row and at the bottom left corner. The block at the end of Update
 * moves the plate by the chosen direction each frame.
 */
using UnityEngine;

public class Plane_L : MonoBehaviour {

	void Start () {

	}

	/// <summary>
	/// direction 0 moves +x, 1 moves -y, 2 moves -x and 3 moves +y; 4 matches no move branch, so
	/// the plate stands still. time starts above timer, so the first wait on the top row ends at
	/// once.
	/// </summary>
	int timer = 10,time=3330,direction = 4,ino = 2,k = 0;
	float spe = 15;
	int sk=1 ;
	int dis;
	void Update () {

		int pl_x ,pl_y;

		// The casts cut toward zero, so x == -30 matches any x in (-31, -30]. Tests are exact on
		// these whole values, so a step that jumps past one misses that waypoint. At 60 frames a
		// second with ino 2 a step is 15 * 2 / 60 = 0.5 units.
		pl_x = (int)this.transform.position.x;
		pl_y = (int)this.transform.position.y;

		//岸端から右

		if (ino==2){
			// On the top row at y 55 with x at most 70, the plate waits until time reaches timer,
			// then heads +x; k = 0 lets the x 100 point fire next.
			if(pl_x <= 70 && pl_y == 55){
				ino = 2;
				k = 0;
				sk = 0;
				if (time < timer)
				{
					transform.position += new Vector3(0,0,0);
					time++;
				}
				else{
					direction=0;}
			}

			//生成付近

			else if(pl_x == 100 && pl_y == 55 || pl_x == -30 && pl_y == 25 && ((k == 0)||(k==2)||(k==4))
			        ||pl_x == -30 && pl_y == -25 && ((k == 0)||(k==2)||(k==4)))
			{k = 1; direction = 1; }

			////右から右上移動

			else if(pl_x == 100 && pl_y == 35 && ((k == 1)||(k==3)) || pl_x == -30 && pl_y == 5 && ((k == 1)||(k==3)) || pl_x == -80 && pl_y == -15 && ((k == 1)||(k==3)) || (sk==1&& dis ==0) ||pl_x == -30 && pl_y == -35 && ((k == 1)||(k==3))){

				// On the first frame, unless an earlier branch matches, the sk == 1 && dis == 0
				// term lands here and starts the plate moving -x, because dis is set to 1 at the
				// end of every Update.
				k = 2;
				if(pl_x == -80 && pl_y == -15){
					sk=0;
				}
				direction=2;

				// Low on the route this overrides the turn with direction 4, so the plate stops
				// until another branch sets a direction.
				if(pl_y <= -50){
					direction = 4 ;
				}
			}


			////戻って左上移動

			else if(pl_x == -150 && pl_y == 35 && ((k == 2)||(k==4)) 
			        || pl_x == -80 && pl_y == 5 && ((k == 2)||(k==4)) 
			        || pl_x == -150 && pl_y == 5 && ((k == 2)||(k==4)) 
			        || pl_x == -150 && pl_y == -35 && k==2)
			{
				k = 3;
				sk = 0;
				// Resetting time arms the wait used on the top row and at the bottom left corner.
				time = 0;
				direction = 1; 
			}

			////左上の折り返し

			else if(pl_x == -150 && pl_y == 25 && ((k == 3)||(k==1)) || pl_x == -150 && pl_y == -25 && ((k == 3)||(k==1))){
				
				k=4;
				direction = 0;
				
			}
			////裏側の折り返し
			
			else if(pl_x == -90 && pl_y == -15){
				direction = 3;
			}
			else if(pl_x == -90 && pl_y == 5){
				direction = 2;
			}
			
			//左下への移動
			
			else if(pl_x==-150 && pl_y <= -65){
				transform.position += new Vector3(0,0,0);
				// At the bottom left the plate switches to the ino 1 waypoint set, which also
				// halves its speed to 15 units per second; k = 2 lets that set's left-turn points
				// fire.
				ino = 1;
				if (time < timer)
				{
					transform.position += new Vector3(0,0,0);
					time++;
				}
				k = 2;
				
			}
			
			//端での折り返し
			else if(pl_x > 110){direction=2;}
			else if(pl_x < -160){direction=0;}
			else if(pl_y > 70) {direction=1;}
			else if(pl_y < -69){direction=3;}
		}


		else if (ino==1){

			if(pl_x <= 70 && pl_y == 55){
								// Reaching the top row switches back to the ino 2 waypoint set and
								// its double speed.
								ino = 2;
				k = 0;
				sk = 0;
				if (time < timer)
				{
					transform.position += new Vector3(0,0,0);
					time++;
				}
				else{
					direction=0;}
			}

			//生成付近

			else if(pl_x == 100 && pl_y == 55 && ((k == 0)||(k==2)) 
			        || pl_x == -30 && pl_y == 25 && ((k == 0)||(k==2)||(k==4))
			        ||pl_x == -30 && pl_y == -25 && ((k == 0)||(k==2)||(k==4)))
			{k = 1; direction = 2;}
			
			////右から右上移動
			
			else if(pl_x == 100 && pl_y == 35 && ((k == 1)||(k==3)) 
			        || pl_x == -30 && pl_y == 5 && ((k == 1)||(k==3)) 
			        || pl_x == -80 && pl_y == -15 && ((k == 1)||(k==3)) 
			        || pl_x == -30 && pl_y == -35 && ((k == 1)||(k==3))){
				
				k = 2;
				time=0;
				direction=3;
				
			}
			
			
			////戻って左上移動
			
			else if(pl_x == -150 && pl_y == 35 && ((k == 2)||(k==4)) || pl_x == -80 && pl_y == 5 && ((k == 2)||(k==4)) 
			        || pl_x == -150 && pl_y == 5 && ((k == 2)||(k==4)) || pl_x == -150 && pl_y == -35 && ((k == 2)||(k==3))){
				
				k = 3;
				direction = 0;
				
			}
				
				////左上の折り返し
				
				else if(pl_x == -150 && pl_y == 25 && ((k == 3)||(k==1)) || pl_x == -150 && pl_y == -25 && ((k == 3)||(k==1))){
					
					k=4;
					direction = 3;
					
				}

				////裏側の折り返し

				else if(pl_x == -90 && pl_y == -15){
					direction = 0;
				}
				else if(pl_x == -90 && pl_y == 5){
					// sk = 2 keeps the sk == 1 start term in the ino 2 set false.
					sk=2;
					direction = 1;
				}
				
				//左下への移動
				
				else if(pl_x==-150 && pl_y <= -65){
					ino = 1;
					k = 2;
					if (time < timer)
					{
						transform.position += new Vector3(0,0,0);
						time++;
					}
					else{
						direction=3;}
					
				}	
				
				//端での折り返し
				else if(pl_x > 110){direction=2;}
				else if(pl_x < -160){direction=0;}
				else if(pl_y > 70) {direction=1;}
				else if(pl_y < -69){direction=3;}
			}

		// Any direction other than 0 to 3 leaves the position unchanged.
		if(direction == 0){
			transform.position += new Vector3(spe * ino * Time.deltaTime, 0,0);
		}
		
		else if(direction ==1){
			transform.position += new Vector3(0, -spe * ino * Time.deltaTime,0);
		}
		
		else if(direction == 2){
			transform.position +=  new Vector3(-spe * ino * Time.deltaTime, 0,0);
		}
		
		else if(direction == 3){
			transform.position +=  new Vector3(0,spe * ino *Time.deltaTime,0);
		}
		dis = 1;
		}
}
