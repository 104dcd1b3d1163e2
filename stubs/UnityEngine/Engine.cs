// A stand-in for the Unity engine, not the engine: the scene and its frame loop, which the
// example drives in place of the engine's player. No gravity, no walls, no rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>The texts that the last frame's OnGUI put on the screen.</summary>
		public static readonly List<string> labels = new List<string>();
		/// <summary>The keys held this frame, and those held the frame before.</summary>
		public static HashSet<string> keys = new HashSet<string>(), keysBefore = new HashSet<string>();
		/// <summary>The level that a script asked for, or null.</summary>
		public static string levelAsked;
		/// <summary>The seconds a frame takes: 1/60 unless a test sets another, as a slower or faster machine would.</summary>
		public static float frameTime = 1f / 60;
		static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();

		/// <summary>Empties the scene before another is built.</summary>
		public static void Clear(){
			objects.Clear();
			touching.Clear();
			levelAsked = null;
		}

		/// <summary>
		/// Start once before a script's first Update, every Update, the physics step, then every OnGUI.
		/// Only active objects still in the scene take part.
		/// </summary>
		public static void Frame(){
			labels.Clear();
			foreach(MonoBehaviour script in Scripts()){
				if(!script.started){
					script.started = true;
					Send(script, "Start");
				}
			}
			foreach(MonoBehaviour script in Scripts()){
				Send(script, "Update");
			}
			Step();
			foreach(MonoBehaviour script in Scripts()){
				Send(script, "OnGUI");
			}
			keysBefore = new HashSet<string>(keys);
		}

		/// <summary>Moves each object by its velocity, then tells the objects that came within 1 unit of each other.</summary>
		static void Step(){
			foreach(GameObject go in objects){
				if(go.active){
					Vector3 v = go.rigidbody.velocity;
					go.transform.position += new Vector3(v.x * Time.deltaTime, v.y * Time.deltaTime, v.z * Time.deltaTime);
				}
			}
			HashSet<(GameObject, GameObject)> near = new HashSet<(GameObject, GameObject)>();
			List<GameObject> all = objects.FindAll(go => go.active);
			for(int i = 0; i < all.Count; i++){
				for(int j = i + 1; j < all.Count; j++){
					if(Vector3.Distance(all[i].transform.position, all[j].transform.position) <= 1){
						near.Add((all[i], all[j]));
					}
				}
			}
			foreach((GameObject a, GameObject b) in near){
				if(!touching.Contains((a, b))){
					Touch(a, b);
					Touch(b, a);
				}
			}
			touching = near;
		}

		static void Touch(GameObject go, GameObject other){
			foreach(MonoBehaviour script in go.scripts){
				if(objects.Contains(go)){
					Send(script, "OnCollisionEnter", new Collision { gameObject = other });
				}
			}
		}

		static IEnumerable<MonoBehaviour> Scripts(){
			foreach(GameObject go in objects.ToArray()){
				foreach(MonoBehaviour script in go.scripts){
					if(go.active && objects.Contains(go)){
						yield return script;
					}
				}
			}
		}

		/// <summary>Calls a script's method by name, as the engine does; what it throws is printed and the frame goes on.</summary>
		static void Send(MonoBehaviour script, string method, params object[] args){
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(m == null){
				return;
			}
			try {
				m.Invoke(script, args);
			}
			catch(TargetInvocationException e){
				Console.Error.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.Message);
			}
		}
	}
}
