/*
 * Shows two labels on screen and, while the Jump button is held, reloads the scene
 * waku&ziki_kannsei.
 */
using UnityEngine;

public class Clear : MonoBehaviour {
	void Start () {
	}

	void Update () {

	}

	void OnGUI(){

			GUI.Label(new Rect(0,0,100,20),"くりあーっ");
			GUI.Label(new Rect(0,30,200,20),"スペースキーでReスタート");

		if(Input.GetButton ("Jump")){
			Application.LoadLevel("waku&ziki_kannsei");
		}
	}
}
