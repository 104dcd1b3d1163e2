// A stand-in for the Unity engine, not the engine: the objects of a scene, with only the members
// that the scripts in src/ and the example call. No gravity, no walls, no rendering.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>The object and its children leave the scene at once.</summary>
		public static void Destroy(Object obj){
			GameObject go = (GameObject)obj;
			Engine.objects.Remove(go);
			foreach(Transform child in go.transform.children){
				Destroy(child.gameObject);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class Collision {
		public GameObject gameObject;
	}

	/// <summary>Every object has a Transform, a Rigidbody and a Renderer, and joins the scene when made.</summary>
	public class GameObject : Object {
		public Transform transform;
		public Rigidbody rigidbody;
		public Renderer renderer;
		public bool active = true;
		internal List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public GameObject(string name){
			this.name = name;
			transform = new Transform { gameObject = this };
			rigidbody = new Rigidbody { gameObject = this };
			renderer = new Renderer { gameObject = this };
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type script){
			MonoBehaviour added = (MonoBehaviour)Activator.CreateInstance(script);
			added.gameObject = this;
			scripts.Add(added);
			return added;
		}

		/// <summary>The active object of that name in the scene, or null.</summary>
		public static GameObject Find(string name){
			return Engine.objects.Find(go => go.active && go.name == name);
		}

		public void SetActiveRecursively(bool state){
			active = state;
			foreach(Transform child in transform.children){
				child.gameObject.SetActiveRecursively(state);
			}
		}
	}

	/// <summary>A child keeps its offset from its parent, so it moves with it.</summary>
	public class Transform : Component {
		Vector3 local;
		Transform up;
		internal List<Transform> children = new List<Transform>();

		public Transform parent {
			set {
				Vector3 at = position;
				up = value;
				up.children.Add(this);
				position = at;
			}
		}

		public Vector3 position {
			get { return up == null ? local : up.position + local; }
			set { local = up == null ? value : new Vector3(value.x - up.position.x, value.y - up.position.y, value.z - up.position.z); }
		}

		/// <summary>A child by name, active or not.</summary>
		public Transform Find(string name){
			return children.Find(child => child.gameObject.name == name);
		}
	}
}
