/*
 * Seven facts that put objects on boundary positions with Play.Put, run one frame or a few on a
 * freshly built maze at 60 frames a second, and check the speeds, turns and labels that follow.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>The rules that the jobs rest on, each on a path that no job's test takes.</summary>
public class Rules {
	[Fact]
	public void White_plate_catches_only_inside_its_2_unit_box_and_within_3_5(){
		// Each row is the player's x, y, z and 1 if Plane_R at (165, 45, 0) should catch it: 1.9
		// off on both axes is inside the box; 2.5 off on x is outside though only 2.5 away; (166,
		// 46, -3.4) is inside the box but about 3.68 away.
		float[][] cases = {
			new float[] { 166.9f, 46.9f, 0, 1 },
			new float[] { 167.5f, 45, 0, 0 },
			new float[] { 166, 46, -3.4f, 0 },
		};
		foreach(float[] c in cases){
			Maze();
			Put("Ziki", c[0], c[1], c[2]);
			Game.Play(1);
			// A catch shows as z falling more than 1 below where the player was put.
			Assert.Equal(c[3] == 1, At("Ziki").z < c[2] - 1);
		}
	}

	[Fact]
	public void The_door_stays_shut_with_one_ball_on_the_plate(){
		Maze();
		// Only Teki_2 sits on Tekigorosi; Teki_4 stays at its start.
		Put("Teki_2", -100, 0, 0);
		Game.Play(5);
		Assert.True(Find("Tobira").renderer.enabled);
	}

	[Fact]
	public void Red_balls_run_at_40_far_400_near_and_600_once_the_wall_is_up_to_minus_80(){
		Maze();
		// -80.1 lies just below -80, so the slow speed holds; velocities are checked as speed over
		// 60.
		Put("Meirin", -160, -80.1f, 0);
		Game.Play(1);
		Assert.Equal(-40 / 60f, Find("Teki_2").rigidbody.velocity.x);
		// This puts the player about 50 above Teki_2.
		Put("Ziki", -40, -10, 0);
		Game.Play(1);
		Assert.Equal(400 / 60f, Find("Teki_2").rigidbody.velocity.y);
		Put("Meirin", -160, -80, 0);
		Game.Play(1);
		Assert.Equal(600 / 60f, Find("Teki_2").rigidbody.velocity.y);
	}

	[Fact]
	public void Plane_L_goes_at_half_speed_after_the_bottom_left_corner(){
		Maze();
		Game.Play(335);
		float y = At("Plane_L_3").y;
		Game.Play(1);
		// 0.25 a frame at 1/60 s is 15 a second.
		Assert.Equal(0.25f, At("Plane_L_3").y - y, 3);
	}

	[Fact]
	public void Plane_R_climbs_fast_at_x_167_and_turns_left_at_the_top(){
		Maze();
		Game.Play(1025);
		float y = At("Plane_R").y;
		Game.Play(1);
		Assert.Equal(3, At("Plane_R").y - y, 3);
		Game.Play(40);
		Assert.Equal(46, At("Plane_R").y, 3);
		Assert.True(At("Plane_R").x < 167);
	}

	[Fact]
	public void Pill_bug_held_still_turns_right_down_right_left_down_right(){
		Maze();
		Game.Play(10);
		// s is the bug's 50 a second over 60.
		float s = 50 / 60f;
		Assert.Equal(new Vector3(s, 0, 0), HoldBug(3));
		Assert.Equal(new Vector3(0, -s, 0), HoldBug(1));
		Assert.Equal(new Vector3(s, 0, 0), HoldBug(1));
		Assert.Equal(new Vector3(-s, 0, 0), HoldBug(1));
		Assert.Equal(new Vector3(0, -s, 0), HoldBug(1));
		Assert.Equal(new Vector3(s, 0, 0), HoldBug(1));
	}

	[Fact]
	public void The_slipping_through_warning_hides_every_other_hint(){
		Maze();
		Put("Teki_2", -100, 0, 0);
		Put("Teki_4", -100, 0, 0);
		Put("Ziki", -160, 70, 0);
		Game.Play(1);
		Assert.Equal(new[] { "ゴールまで駆け抜けよう！" }, Engine.labels);
		// With the wall top at 49 and the player 9 below it at the same x, only the warning is
		// drawn.
		Put("Meirin", -160, 49, 0);
		Put("Ziki", -160, 40, 0);
		Game.Play(1);
		Assert.Equal(new[] { "すり抜け禁止！ダメ！ゼッタイ！！" }, Engine.labels);
	}
}
