/*
 * Picks the objective line shown at the top left from game state. Update sets two flags from the
 * positions of Ziki, Meirin, Tekigorosi, Teki_2 and Teki_4, and OnGUI draws the first message
 * whose flags match. The flags are never reset to 0, only overwritten.
 */
using UnityEngine;

public class mokuteki : MonoBehaviour {
	float han_z2,han_x2,han_y2,han_z4,han_x4,han_y4;
	/// <summary>
	/// dou is 1 once either enemy reaches Tekigorosi, or 80 if Ziki reaches the left edge while
	/// Meirin is high before that; dis takes 1, 80 or 50 from the checks below.
	/// </summary>
	int dou,dis;

	void Start () {

	}

	void Update () {

		GameObject Ziki = GameObject.Find("Ziki");
		GameObject Meirin = GameObject.Find("Meirin");
		GameObject tekigo = GameObject.Find("Tekigorosi");

		GameObject teki2 = GameObject.Find("Teki_2");
		GameObject teki4 = GameObject.Find("Teki_4");

		han_z2 = tekigo.transform.position.z - teki2.transform.position.z; 
		han_x2 = tekigo.transform.position.x - teki2.transform.position.x;
		han_y2 = tekigo.transform.position.y - teki2.transform.position.y;

		han_z4 = tekigo.transform.position.z - teki4.transform.position.z; 
		han_x4 = tekigo.transform.position.x - teki4.transform.position.x;
		han_y4 = tekigo.transform.position.y - teki4.transform.position.y;

		if(han_z2 < 0){han_z2 = -han_z2;}
		if(han_x2 < 0){han_x2 = -han_x2;}
		if(han_y2 < 0){han_y2 = -han_y2;}
		
		if(han_z4 < 0){han_z4 = -han_z4;}
		if(han_x4 < 0){han_x4 = -han_x4;}
		if(han_y4 < 0){han_y4 = -han_y4;}

		// Either enemy in place alone is enough here, while Ziki_Script's door check needs both.
		if(han_z2 <= 5.5 && han_x2 <= 1 && han_y2 <= 1 || han_z4 <= 5.5 && han_x4 <= 1 && han_y4 <= 1){
			dou = 1;
		}
				
				
				if(Ziki.transform.position.y > 62 && Ziki.transform.position.y < 77 && Ziki.transform.position.x <= -156){
			dis = 1;}

		if(Meirin.transform.position.y >= 49){
				// The dou == 0 test keeps 80 from replacing 1.
				if(Ziki.transform.position.x <= -156 && dou == 0){
					dou = 80;}
		}

		if(Meirin.transform.position.z >= -400){
			if(Meirin.transform.position.y - 0.2f > Ziki.transform.position.y && Ziki.transform.position.x <= -156){
				dis = 80;
			}
		}

		// This check runs last in Update, so within one frame 50 overrides the 1 or 80 set above.
		if(Meirin.transform.position.y < 49 && Vector3.Distance(Meirin.transform.position,Ziki.transform.position) <= 8){
			dis = 50;
		}


	}

	void OnGUI(){

		// Tests run in this order, so dis 80 hides every other message; dou 80 shows two lines
		// only while dis is neither 1 nor 80, and with no flag set the default hint shows.
		if(dis == 80){
			GUI.Label(new Rect(0, 0,10000, 40),"すり抜け禁止！ダメ！ゼッタイ！！");
		}

		else if(dou == 1 && dis == 1){
			GUI.Label(new Rect(0, 0,10000, 40),"ゴールまで駆け抜けよう！");
		}
		else if(dis == 1 && dou != 1){
			GUI.Label(new Rect(0,0,1000,40),"どこかに出現した黄色に黒の格子模様のプレートに赤玉を誘導しよう!");
		}
		else if(dou == 1 && dis != 1){
			GUI.Label(new Rect(0,0,10000,40),"出現した黄色のプレートに乗って緑の壁を倒そう!");
		}
		else if(dou == 80){
			GUI.Label(new Rect(0,0,1000,40),"出現した黄色のプレートに乗って緑の壁を倒そう");
			GUI.Label(new Rect(0, 21,1000, 40),"どこかに出現した黄色に黒の格子模様のプレートに赤玉を誘導しよう");
		}
		else if(dis == 50){
			GUI.Label(new Rect(0, 0, 10000, 40),"緑の壁を誘導しよう・・・でも嫌な予感がする  気を付けよう");
		}
		else{
			GUI.Label(new Rect(0, 0,10000, 40),"赤玉や白いプレートに当たらないようにゴールを目指そう");
		}
	}
}
