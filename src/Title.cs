/*
 * Draws the title, two lines of instructions and a start prompt, and loads the scene
 * waku&ziki_kannsei while the Jump button is held.
 */
using UnityEngine;

public class Title : MonoBehaviour {
	void Start () {

	}

	void Update () {
	
	}

	void OnGUI(){
		GUI.Label(new Rect(0,0,100,20),"迷路げーむ");
		GUI.Label(new Rect(10, 60,1000,20),"敵に捕まって放り投げられないように迷路を突破しよう");
		GUI.Label(new Rect(10, 80,1000,20),"左上に目的が表示されているから参考にしてね");
		GUI.Label(new Rect(300,200,200,20),"スペースキーでスタート");
		if(Input.GetButton("Jump")){
			Application.LoadLevel("waku&ziki_kannsei");
		}
	}
}
