// A stand-in for the Unity engine, not the engine: values, screen, keys, levels and time, with
// only the members that the scripts in src/ call.
using System;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b){
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static float Distance(Vector3 a, Vector3 b){
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height){
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI {
		/// <summary>The text is on the screen for this frame.</summary>
		public static void Label(Rect position, string text){
			Engine.labels.Add(text);
		}
	}

	/// <summary>Keys are named as the engine names them: space, left, right, up, down.</summary>
	public static class Input {
		public static bool GetButton(string buttonName){
			return buttonName == "Jump" && Engine.keys.Contains("space");
		}

		public static bool GetKeyDown(string name){
			return Engine.keys.Contains(name) && !Engine.keysBefore.Contains(name);
		}

		public static float GetAxisRaw(string axisName){
			if(axisName == "Horizontal"){
				return Held("right") - Held("left");
			}
			return Held("up") - Held("down");
		}

		static float Held(string name){
			return Engine.keys.Contains(name) ? 1 : 0;
		}
	}

	public static class Application {
		/// <summary>The scene is replaced by the named one at the end of the frame.</summary>
		public static void LoadLevel(string name){
			Engine.levelAsked = name;
		}
	}

	public static class Time {
		public static float deltaTime { get { return Engine.frameTime; } }
	}
}
