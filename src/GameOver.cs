/*
 * Shows a game-over message and loads the Title scene while the Jump button is held.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {
	void Start () {

	}

	void Update () {
	
	if(Input.GetButton("Jump")){
	
			Application.LoadLevel("Title");
		}
	}

	void OnGUI(){

		GUI.Label(new Rect(0,0,200,20),"げぃむ・お～ば～");
		GUI.Label(new Rect(0,100,2000,20),"スペースキーで再挑戦！");

	}
}
