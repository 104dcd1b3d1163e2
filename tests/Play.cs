using UnityEngine;
using Xunit;

// The scene and the engine are shared by every test, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the scenes and plays them through the example, as the start command does.</summary>
static class Play {
	/// <summary>The maze, at 60 frames a second unless another rate is asked for.</summary>
	public static void Maze(int framesASecond = 60){
		Engine.frameTime = 1f / framesASecond;
		Game.Load("waku&ziki_kannsei");
	}

	public static GameObject Find(string name){
		return GameObject.Find(name);
	}

	public static Vector3 At(string name){
		return Find(name).transform.position;
	}

	public static void Put(string name, float x, float y, float z){
		Find(name).transform.position = new Vector3(x, y, z);
	}

	/// <summary>Runs frames with the pill bug held where it stands.</summary>
	public static Vector3 HoldBug(int frames){
		Vector3 at = At("dangomusi");
		for(int i = 0; i < frames; i++){
			Game.Play(1);
			Find("dangomusi").transform.position = at;
		}
		return Find("dangomusi").rigidbody.velocity;
	}
}
