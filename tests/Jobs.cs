/*
 * Fifteen xUnit facts, each of which builds a scene with Game.Load or Play.Maze, drives frames
 * with Game.Play, then checks Game.scene, Engine.labels, or the positions and velocities that the
 * scripts leave behind. Play.Find returns null for an object that is destroyed or inactive.
 */
using UnityEngine;
using Xunit;
using static Play;

/// <summary>One test a job of ../shared/jobs.md, numbered as there.</summary>
public class Jobs {
	[Fact]
	public void J01_title_shows_instructions_and_space_starts_the_maze(){
		Game.Load("Title");
		// The frame without keys runs Start and empties keysBefore, so Input.GetKeyDown counts
		// space as newly pressed even if the last test ended with it held, since Engine.Clear
		// keeps keysBefore.
		Game.Play(1);
		Assert.Contains("迷路げーむ", Engine.labels);
		Assert.Contains("スペースキーでスタート", Engine.labels);
		Game.Play(1, "space");
		Assert.Equal("waku&ziki_kannsei", Game.scene);
	}

	[Fact]
	public void J02_arrows_move_the_player_30_a_second(){
		Maze();
		// At 1/60 s a frame, 60 frames left take x from -100 to -130, and 20 frames down take y
		// from 60 to 50: 30 units a second both ways.
		Game.Play(60, "left");
		Game.Play(20, "down");
		Assert.Equal(-130, At("Ziki").x, 1);
		Assert.Equal(50, At("Ziki").y, 1);
	}

	[Fact]
	public void J03_space_jumps_back_in_z_and_returns(){
		Maze();
		Game.Play(1);
		Game.Play(1, "space");
		// Transform.Find searches children whatever their active state, while GameObject.Find
		// skips inactive ones.
		GameObject effect = Find("Ziki").transform.Find("Jump_E").gameObject;
		Assert.True(At("Ziki").z < 0);
		Assert.True(effect.active);
		Game.Play(120);
		Assert.Equal(0, At("Ziki").z, 1);
		Assert.False(effect.active);
	}

	[Fact]
	public void J04_caught_by_a_red_ball_ends_the_game(){
		Maze();
		Game.Play(60, "right");
		Game.Play(160, "down");
		Game.Play(400);
		Assert.Equal("GameOver", Game.scene);
	}

	[Fact]
	public void J05_below_y_minus_100_the_maze_is_cleared(){
		Maze();
		Game.Play(340, "down");
		Assert.Equal("Clear", Game.scene);
	}

	[Fact]
	public void J06_door_pushes_back_while_shut_and_opens_with_both_balls_on_the_plate(){
		Maze();
		// This spot is 3 units from Tobira on x and y, about 4.24 away, beyond the engine's 1-unit
		// touch, so no OnCollisionEnter is sent.
		Put("Ziki", -157, -92, 0);
		Game.Play(1);
		Assert.Equal(1000, Find("Ziki").rigidbody.velocity.y);
		// Maze rebuilds the scene from scratch for the second half.
		Maze();
		Game.Play(120, "left");
		Game.Play(400);
		Assert.False(Find("Tobira").renderer.enabled);
	}

	[Fact]
	public void J07_red_balls_chase_diagonally_and_stop_on_the_plate(){
		Maze();
		Game.Play(60);
		Assert.True(At("Teki_4").x < -70);
		Assert.Equal(-70 - At("Teki_4").x, At("Teki_4").y + 30, 3);
		// The ball is about 0.71 from Tekigorosi at (-100, 0), within the 1-unit touch.
		Put("Teki_4", -100.5f, 0.5f, 0);
		Game.Play(10);
		Assert.Equal(-100.5f, At("Teki_4").x);
		Assert.Equal(0.5f, At("Teki_4").y);
		// Maze(30) makes a frame 1/30 s, so 30 frames are one second; the ball is expected 40/60
		// further left, what 60 frames at 1/60 s give, so its travel per second does not depend on
		// the frame rate.
		Maze(30);
		Game.Play(30);
		Assert.Equal(-70 - 40 / 60f, At("Teki_4").x, 3);
	}

	[Fact]
	public void J08_green_wall_rises_at_the_left_edge_and_is_pushed_back_from_above(){
		Maze();
		Game.Play(120, "left");
		Game.Play(2400);
		Assert.InRange(At("Meirin").y, 49, 49.1f);
		Game.Play(10, "up");
		Game.Play(400);
		Assert.True(At("Meirin").z <= -500);
		Maze(30);
		Put("Ziki", -160, 60, 0);
		Put("Meirin", -160, -60, 0);
		Game.Play(30);
		// One second at 1/30 s a frame should lift the wall 200/60.
		Assert.Equal(-60 + 200 / 60f, At("Meirin").y, 3);
	}

	[Fact]
	public void J09_yellow_plate_comes_forward_once_the_wall_stands_at_49(){
		Maze();
		Put("Meirin", -160, 49, 0);
		Game.Play(300);
		Assert.InRange(At("Mezirusi").z, 5, 5.1f);
	}

	[Fact]
	public void J10_white_plates_turn_at_their_waypoints(){
		Maze();
		Game.Play(60);
		Assert.Equal(35.5f, At("Plane_L").y);
		Assert.True(At("Plane_L").x < 100);
		Assert.Equal(-35, At("Plane_L_3").y);
		Assert.True(At("Plane_L_3").x < -30);
		Assert.Equal(140.5f, At("Plane_R").x);
		Assert.True(At("Plane_R").y < 45);
	}

	[Fact]
	public void J11_pill_bug_roams_and_turns_when_held_still(){
		Maze();
		Game.Play(10);
		Assert.True(At("dangomusi").y > -60);
		// HoldBug puts the bug back after every frame, so its velocity shows which way it turned.
		Vector3 v = HoldBug(3);
		Assert.True(v.x > 0);
		Assert.Equal(0, v.y);
		Maze(30);
		Game.Play(30);
		Assert.Equal(-60 + 50 / 60f, At("dangomusi").y, 3);
	}

	[Fact]
	public void J12_plate_delete_destroys_the_pill_bug(){
		Maze();
		Game.Play(300);
		// Destroy removed the bug from Engine.objects, so Find gives null.
		Assert.Null(Find("dangomusi"));
		Assert.NotNull(Find("Plate_Delete"));
	}

	[Fact]
	public void J13_hint_follows_the_state_of_the_maze(){
		Maze();
		Game.Play(1);
		// Labels are cleared at the start of each frame, so a one-item array means exactly one
		// hint was drawn.
		Assert.Equal(new[] { "赤玉や白いプレートに当たらないようにゴールを目指そう" }, Engine.labels);
		Put("Teki_4", -100, 0, 0);
		Game.Play(1);
		Assert.Equal(new[] { "出現した黄色のプレートに乗って緑の壁を倒そう!" }, Engine.labels);
	}

	[Fact]
	public void J14_game_over_screen_space_goes_back_to_the_title(){
		Game.Load("GameOver");
		Game.Play(1);
		Assert.Contains("げぃむ・お～ば～", Engine.labels);
		Game.Play(1, "space");
		Assert.Equal("Title", Game.scene);
	}

	[Fact]
	public void J15_clear_screen_space_starts_the_maze_again(){
		Game.Load("Clear");
		Game.Play(1);
		Assert.Contains("くりあーっ", Engine.labels);
		Game.Play(1, "space");
		Assert.Equal("waku&ziki_kannsei", Game.scene);
	}
}
