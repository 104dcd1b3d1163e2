// The example: it does the engine's and the scene files' part. It builds the scenes, feeds the keys
// that a player types, runs the frames on the stand-in engine and prints what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Game {
	/// <summary>The scene now on the screen.</summary>
	public static string scene;

	/// <summary>Reads `N key key ...` a line at a time, runs N frames with those keys held, then shows the screen.</summary>
	public static void Main(){
		Load("Title");
		string line;
		while((line = Console.ReadLine()) != null){
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if(words.Length == 0){
				continue;
			}
			Play(int.Parse(words[0]), words.Skip(1).ToArray());
			Show();
		}
	}

	/// <summary>Runs frames with the keys held; a level that a script asks for replaces the scene at the end of the frame.</summary>
	public static void Play(int frames, params string[] keys){
		Engine.keys = keys.ToHashSet();
		for(int i = 0; i < frames; i++){
			Engine.Frame();
			if(Engine.levelAsked != null){
				Load(Engine.levelAsked);
			}
		}
	}

	/// <summary>Builds the scene of that name in place of the one before, as its scene file would.</summary>
	public static void Load(string name){
		Engine.Clear();
		scene = name;
		Console.WriteLine("scene " + name);
		if(name == "Title"){
			Make("Main Camera", 0, 0, -100, typeof(Title));
		}
		else if(name == "GameOver"){
			Make("Main Camera", 0, 0, -100, typeof(GameOver));
		}
		else if(name == "Clear"){
			Make("Main Camera", 0, 0, -100, typeof(Clear));
		}
		else if(name == "waku&ziki_kannsei"){
			GameObject ziki = Make("Ziki", -100, 60, 0, typeof(Ziki_Script));
			Make("Jump_E", -100, 60, 0, null).transform.parent = ziki.transform;
			Make("Teki_2", -40, -60, 0, typeof(Teki_Script));
			Make("Teki_4", -70, -30, 0, typeof(Teki_Script));
			Make("Tekigorosi", -100, 0, 0, null);
			Make("Meirin", -160, -85, 0, typeof(Teki_2));
			Make("Mezirusi", -165, 70, -200, typeof(Mezirusi));
			Make("Tobira", -160, -95, 0, null);
			Make("Plane_L", 100, 55, 0, typeof(Plane_L));
			Make("Plane_L_2", -30, 25, 0, typeof(Plane_L));
			Make("Plane_L_3", -30, -25, 0, typeof(Plane_L));
			Make("Plane_R", 165, 45, 0, typeof(Plane_R));
			Make("dangomusi", 60, -60, 0, typeof(dangomusi));
			Make("Plate_Delete", 60, -56, 0, typeof(Destroy));
			Make("Main Camera", 0, 0, -100, typeof(mokuteki));
		}
	}

	static GameObject Make(string name, float x, float y, float z, Type script){
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		if(script != null){
			go.AddComponent(script);
		}
		return go;
	}

	/// <summary>Prints the labels of the last frame, then each object with its position.</summary>
	static void Show(){
		foreach(string label in Engine.labels){
			Console.WriteLine(label);
		}
		foreach(GameObject go in Engine.objects){
			Vector3 p = go.transform.position;
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1:0.0} {2:0.0} {3:0.0}{4}{5}", go.name, p.x, p.y, p.z,
				go.renderer.enabled ? "" : " hidden", go.active ? "" : " inactive"));
		}
	}
}
