/*
 * Moves this plate along a route by setting a direction code and a speed multiplier ino whenever
 * its whole-number x,y hits a waypoint, then applies them each frame. ino starts at 0, so the
 * plate does not move until a branch sets it.
 */
using UnityEngine;

public class Plane_R : MonoBehaviour {

	void Start () {

	}

	/// <summary>
	/// direction 0 moves +x, 1 moves -y, 2 moves -x and 3 moves +y; the initial 4 moves nothing.
	/// </summary>
	int timer = 10,time=0,direction = 4,ino ,k=1;
	float spe = 15;
	
	void Update () {

		int pl_x ,pl_y;

		pl_x = (int)this.transform.position.x;
		pl_y = (int)this.transform.position.y;
		////右上に行ったら折り返し

		if(pl_x >= 165 && pl_y >= 45)
		{
			ino = 2;
			k = 1;
			if (time < timer)
			{
				time++;
			}
			else{
				direction=2;}
			 	}

		//右折ポイント

		else if(pl_x==165 && pl_y==25 && k==1){
			direction=1;
			ino = 2;
		}


		//一周して左下ポイントへ

		else if(pl_x==140 && pl_y==5 && k==1 || pl_x==165 && pl_y==-15 && k==1){
			time = 0;
			direction=2;
			ino = 2;
		}

		//左折ポイント

		else if(pl_x==140 && pl_y>=45 || pl_x== 120 && pl_y==45 || pl_x==120 && pl_y==-15){
			direction=1;
			ino = 2;
		}
		
		else if(pl_x==120 && pl_y==-5 || pl_x==120 && pl_y==-65){
			direction=0;
			ino = 2;
		}

		////もう一周したら下方ポイント

		else if(pl_x == 130 && pl_y == 5 || pl_x == 150 && pl_y == -5){
			direction = 3;
			ino = 1;
		}

		//下方から上への移動

		else if(pl_x==130 && pl_y==45){
			direction=2;
			ino = 2;
		}

		//上から左上への移動

		else if(pl_x==150 && pl_y==25){
			direction=0;
			ino = 2;
		}

		//右上の端へ

		else if(pl_x == 167 && pl_y <= -6){
			// ino 12 gives a +y run at 15 * 12 = 180 units per second; k = 0 turns off the k == 1
			// waypoints until the top right corner restores k.
			time++;
			k = 0;
			ino = 12;
			direction = 3;}

		//端で折り返し

		else if(pl_x > 175){direction=2;}
		else if(pl_x < 110){direction=0;}
		else if(pl_y > 60) {direction=1;}
		else if(pl_y < -70){direction=3;
			ino = 1;}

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
	}
}
