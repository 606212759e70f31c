// The play scene's loop: the start, the draw/edit switch and grid, the animation menu, the
// showcase, the messages and idle timer, and the editor keys, through the methods the scene's
// buttons call and the frames, touches and keys the engine feeds it.
using System.IO;
using UnityEngine;
using Xunit;

public class PlaySceneTests : SceneTest {

	[Fact]
	public void PlayerExists_wires_camera_lights_grid_prefs_labels_purchase_state_and_edit_buttons() {
		// The frame-rate prefs are written before the start so the loaded scene reads them, and
		// the battery saver label joins them as "20,10", the touching value first.
		PlayerPrefs.SetInt("fpsTouching", 20);
		PlayerPrefs.SetInt("fpsNoTouching", 10);
		A_Game_Loop game = StartModel("zFemaleCard", 0);

		Assert.True(game.player_loaded);
		Assert.Equal(new Vector3(-3.14f, 1.95f, -6.05f), Camera.main.transform.position);
		Assert.Equal(26.7f, Camera.main.fieldOfView);
		Assert.Equal(Color.yellow, Camera.main.backgroundColor);
		Assert.Equal("mat_floor_hardwood", GameObject.Find("obj_platform").GetComponent<Renderer>().material.name);
		Assert.Equal(0.81f, GameObject.Find("Sun_0").GetComponent<Light>().intensity);
		Assert.Equal(0f, GameObject.Find("Light_0").GetComponent<Light>().intensity);
		// Shown reads a positive x scale, so a hidden object here is one scaled to zero, not one
		// removed from the scene.
		Assert.False(Shown("obj_grid"));
		Assert.Same(GameObject.Find("Chest_M"), game.model_origin);
		Assert.Equal("20,10", Text("lbl_battery_saver_options"));
		Assert.Equal("Tutorial: On", Text("lbl_tutorial"));
		Assert.Equal("Female Mannequin Full Version", Text("lbl_purchase_title"));
		// The lock image for clip 4 is hidden while clip 5's shows, which marks clips 0 to 4 as
		// the ones open without the purchase.
		Assert.False(Shown("pnl_joint_options"));
		Assert.False(Shown("img_anim_lock_4"));
		Assert.True(Shown("img_anim_lock_5"));
		// The start ends in edit mode, so the mode button offers the other mode and reads "Draw".
		Assert.True(game.model_edit_mode);
		Assert.Equal("Draw", Text("lbl_draw_edit"));
		// The second argument names the failing button in the assertion message.
		foreach (string button in new[] { "btn_draw_edit", "btn_animation", "btn_grid", "btn_Joint", "btn_light_0", "btn_platform", "btn_adjustable_features" }) {
			Assert.True(Shown(button), button);
		}
		Assert.Equal("Face Expressions", Text("lbl_adjustable_features"));
	}

	[Fact]
	public void Draw_edit_button_toggles_modes_and_a_touch_release_brings_the_draw_buttons_back() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// Pressing draw/edit from edit mode drops into draw mode and hides the edit controls at
		// once.
		game.user_hit_draw_edit_button(true);
		Assert.False(game.model_edit_mode);
		Assert.False(Shown("btn_draw_edit"));
		Assert.False(Shown("btn_animation"));

		// A touch that begins and ends in draw mode brings back only the draw-mode buttons; the
		// animation button stays hidden until edit mode returns.
		Touch((0, TouchPhase.Began, 600, 300));
		Touch((0, TouchPhase.Ended, 600, 300));
		Assert.True(Shown("btn_draw_edit"));
		Assert.True(Shown("btn_SaveScreenshot"));
		Assert.Equal("Edit", Text("lbl_draw_edit"));
		Assert.False(Shown("btn_animation"));

		// A second press restores edit mode and its buttons.
		game.user_hit_draw_edit_button(true);
		Assert.True(game.model_edit_mode);
		Assert.Equal("Draw", Text("lbl_draw_edit"));
		Assert.True(Shown("btn_animation"));
	}

	[Fact]
	public void Grid_button_cycles_levels_1_2_3_then_hides_and_a_set_level_carries_on_from_there() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// Each press moves one level on, from hidden through 1, 2 and 3, and the fourth press
		// wraps back to hidden; the grid shows on every step but the last.
		foreach (string message in new[] { "Showing Grid Level 1", "Showing Grid Level 2", "Showing Grid Level 3", "Hiding Grid" }) {
			game.grid_button(true, 0);
			Assert.Equal(message, Text("lbl_selection_info"));
			Assert.Equal(message != "Hiding Grid", Shown("obj_grid"));
		}
		// After the four presses the state is back at 0, where it started.
		Assert.Equal(0, game.grid_state);

		// Without a press the level is set as given, with no message.
		game.grid_button(false, 3);
		// The label still reads the last press's message, since the unpressed call writes none.
		Assert.True(Shown("obj_grid"));
		Assert.Equal("Hiding Grid", Text("lbl_selection_info"));
		// A press from the set level 3 carries the cycle on to 0 and hides the grid, as the fourth
		// press did above.
		game.grid_button(true, 0);
		Assert.Equal(0, game.grid_state);
		Assert.False(Shown("obj_grid"));
	}

	[Fact]
	public void Animation_menu_plays_a_clip_through_the_frames_pauses_loops_and_closes() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		// The animator is read from the private player field through reflection so its state name
		// and time can be checked directly.
		Animator anim = Private<BodyMove>(game, "player").anim;
		// The first click opens the menu: animating_model becomes 1, the button label turns to
		// "OK" and the animator is enabled.
		game.clicked_animation();
		Assert.Equal(1, game.animating_model);
		Assert.True(Shown("pnl_animation_menu"));
		Assert.Equal("OK", Text("lbl_animation"));
		Assert.True(anim.enabled);

		game.user_wants_to_play_animation(1);
		Assert.Equal("Pause", Text("lbl_animation_playpause"));
		Frames(3);
		Assert.Equal(ModelCard.animation_name[1], anim.stateName);
		// After three frames of 1/30 s each the expected time is 3 * 0.3 / 30 = 0.03 of the clip,
		// and the state name confirms clip 1 is the one running.
		Assert.Equal(3 * 0.3f / 30, anim.normalizedTime, 4);

		// While paused, three more frames leave the time at 0.03.
		game.user_clicked_animation_playpause();
		Assert.Equal("Play", Text("lbl_animation_playpause"));
		Frames(3);
		Assert.Equal(3 * 0.3f / 30, anim.normalizedTime, 4);

		// Looping starts on, so one toggle turns it off.
		game.user_clicked_animation_loop();
		Assert.False(game.animation_is_looping);
		Assert.Equal("Loop: Off", Text("lbl_animation_loop"));

		// A second click on the menu button closes it and disables the animator, so the clip no
		// longer drives the pose.
		game.clicked_animation();
		Assert.Equal(0, game.animating_model);
		Assert.False(anim.enabled);
		Assert.Equal("Animate", Text("lbl_animation"));
		Assert.False(Shown("pnl_animation_menu"));
	}

	[Fact]
	public void Without_the_purchase_next_and_previous_cycle_the_free_clips_and_a_locked_clip_opens_the_purchase_panel() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		game.clicked_animation();
		game.user_wants_to_play_animation(4);
		// With five free clips, next from clip 4 wraps to clip 0 and previous from 0 wraps back to
		// 4, never reaching a paid clip.
		game.user_clicked_animation_next();
		Assert.Equal(0, game.animation_current_clip);
		game.user_clicked_animation_previous();
		Assert.Equal(4, game.animation_current_clip);

		// Played to its end without looping, a free clip starts over rather than moving on.
		game.user_clicked_animation_loop();
		// The speed is clamped to 1, as the speed test shows, and 31 frames run the clip for a
		// little over one second.
		game.adjust_animation_speed(100);
		Frames(31);
		Assert.Equal(4, game.animation_current_clip);

		// Clip 5 is the first locked one, so the purchase panel opens while the current clip stays
		// 4 and playback stops.
		game.user_wants_to_play_animation(5);
		Assert.True(Shown("pnl_purchase_menu"));
		Assert.Equal(4, game.animation_current_clip);
		Assert.False(game.animation_is_playing);
	}

	[Fact]
	public void With_the_purchase_every_clip_plays_and_next_and_previous_wrap_over_all_clips() {
		// The purchase flag goes into the prefs before the start because the model load reads it.
		PlayerPrefs.SetInt("bought_full_version", 1);
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		game.clicked_animation();
		game.user_wants_to_play_animation(4);
		// With every clip open, next from 4 goes on to clip 5.
		game.user_clicked_animation_next();
		Assert.Equal(5, game.animation_current_clip);
		game.user_wants_to_play_animation(0);
		game.user_clicked_animation_previous();
		// Previous from clip 0 wraps to the last clip, number_of_clips - 1, and next from there
		// wraps back to 0.
		Assert.Equal(ModelCard.number_of_clips - 1, game.animation_current_clip);
		game.user_clicked_animation_next();
		Assert.Equal(0, game.animation_current_clip);

		// Played to its end without looping, a clip moves on to the next one.
		game.user_wants_to_play_animation(9);
		// Clip 9 lies past the free range, yet no panel opens because the purchase covers it.
		Assert.False(Shown("pnl_purchase_menu"));
		game.user_clicked_animation_loop();
		game.adjust_animation_speed(100);
		Frames(31);
		// With looping off, the end of clip 9 advances to clip 10 and the animator switches to its
		// state.
		Assert.Equal(10, game.animation_current_clip);
		Assert.Equal(ModelCard.animation_name[10], Private<BodyMove>(game, "player").anim.stateName);
	}

	[Fact]
	public void Speed_is_clamped_to_plus_or_minus_one_and_the_frame_scrub_wraps_into_the_clip() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		game.clicked_animation();
		game.user_wants_to_play_animation(0);
		// Both requests lie far outside the range and come back clamped to 1 and -1.
		game.adjust_animation_speed(500);
		Assert.Equal(1f, game.animation_speed);
		game.adjust_animation_speed(-500);
		Assert.Equal(-1f, game.animation_speed);

		// Scrubbing is done paused; the expected frames fit steps in hundredths that add and wrap
		// into the clip: 0.9, then 1.1 wrapping to 0.1, then -0.2 wrapping to 0.8.
		game.user_clicked_animation_playpause();
		game.adjust_animation_frame(90);
		game.adjust_animation_frame(20);
		Assert.Equal(0.1f, game.animation_frame, 4);
		game.adjust_animation_frame(-30);
		Assert.Equal(0.8f, game.animation_frame, 4);
		// One frame later the animator's time has taken the scrubbed value.
		Frames(1);
		Assert.Equal(0.8f, Private<BodyMove>(game, "player").anim.normalizedTime, 4);
	}

	[Fact]
	public void Cancelling_the_animation_puts_the_pose_back_after_a_frame() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Transform head = GameObject.Find("Head").transform;
		// The head is turned before the menu opens and again after, so the cancel has an earlier
		// pose to return to that differs from the current one.
		head.rotation = Quaternion.Euler(10, 20, 30);
		game.clicked_animation();
		head.Rotate(0, 40, 0);

		// Cancel leaves the animation state at once and shows the animation button again.
		game.clicked_animation_cancel();
		Assert.Equal(0, game.animating_model);
		Assert.True(Shown("btn_animation"));
		// The pose comes back only after a frame, so the rotation is checked after one; by then
		// the animator is disabled too.
		Frames(1);
		Assert.True(Quaternion.Angle(Quaternion.Euler(10, 20, 30), head.rotation) < 0.01f);
		Assert.False(Private<BodyMove>(game, "player").anim.enabled);
	}

	[Fact]
	public void For_a_card_that_sets_no_free_clip_count_previous_stays_within_the_clips() {
		// zBearCard never sets the count, so it must not keep what ModelCard held before (0 in a fresh run).
		ModelCard.number_of_free_animations = 0;
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.clicked_animation();
		// Previous with a free count of 0 must still land on a valid clip, checked after a frame
		// so that frame's update is included.
		game.user_clicked_animation_previous();
		Frames(1);
		Assert.InRange(game.animation_current_clip, 0, ModelCard.number_of_clips - 1);
	}

	[Fact]
	public void Animation_showcase_stages_the_scene_and_exit_restores_it_and_the_free_skin() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		BodyMove player = Private<BodyMove>(game, "player");
		CamControl cam = GameObject.Find("Main Camera").GetComponent<CamControl>();
		// The player, camera, field of view and water are moved off their defaults so the exit can
		// be shown to restore the values held on entry.
		player.transform.position = new Vector3(3, 0, 0);
		Camera.main.transform.position = new Vector3(1, 2, 3);
		Camera.main.fieldOfView = 40;
		cam.enable_water();

		// State 23 makes open_showcase_scene stage the animations view, as the title and the
		// playing clip confirm.
		game.ChangeCurrentGameState(23);
		game.open_showcase_scene();
		// The showcase moves the camera and model to the card's fixed spots and hides the
		// platform, water and background.
		Assert.Equal(ModelCard.camera_showcase_animations_position, Camera.main.transform.position);
		Assert.Equal(ModelCard.starting_position, player.transform.position);
		Assert.False(Shown("obj_platform"));
		Assert.False(Shown("obj_water"));
		Assert.False(Shown("img_background"));
		Assert.True(Shown("pnl_showcase"));
		Assert.Equal("View Animations", Text("lbl_showcase_title"));
		Assert.True(Shown("btn_showcase_return"));
		Assert.True(game.animation_is_playing);

		// Skin 5 is chosen in the showcase without the full version, so the exit goes back to skin
		// 0 and the bear's default material.
		game.set_skin_option_1(5);
		game.exit_showcase_scene();
		// The restore is checked after one frame.
		Frames(1);
		Assert.Equal(new Vector3(1, 2, 3), Camera.main.transform.position);
		Assert.Equal(40f, Camera.main.fieldOfView);
		Assert.True(Shown("obj_platform"));
		Assert.Equal("mat_floor_stonyground", GameObject.Find("obj_platform").GetComponent<Renderer>().material.name);
		Assert.True(game.water_is_on);
		Assert.True(Shown("img_background"));
		Assert.False(Shown("pnl_showcase"));
		Assert.False(Shown("btn_showcase_return"));
		Assert.Equal(0, game.current_skin_option_1);
		Assert.Equal("mat_bear_default", GameObject.Find("BearMiddlePoly").GetComponent<SkinnedMeshRenderer>().material.name);
	}

	[Fact]
	public void Skin_showcase_opens_the_skin_panel_and_the_full_version_keeps_the_chosen_skin() {
		PlayerPrefs.SetInt("bought_full_version", 1);
		A_Game_Loop game = StartModel("zBearCard", 0);
		Camera.main.transform.position = new Vector3(1, 2, 3);
		// State 24 stages the skins view instead, with the skin panel open and no clip playing.
		game.ChangeCurrentGameState(24);
		game.open_showcase_scene();
		Assert.Equal(ModelCard.camera_showcase_skins_position, Camera.main.transform.position);
		Assert.Equal("View Skins", Text("lbl_showcase_title"));
		Assert.True(Shown("pnl_skin_option_1"));
		Assert.False(game.animation_is_playing);

		// With the purchase, the skin chosen in the showcase is kept after the exit.
		game.set_skin_option_1(5);
		game.exit_showcase_scene();
		Assert.Equal(5, game.current_skin_option_1);
		Assert.Equal("mat_bear_stone", GameObject.Find("BearMiddlePoly").GetComponent<SkinnedMeshRenderer>().material.name);
	}

	[Fact]
	public void Selection_info_shows_for_three_seconds_a_drag_message_for_one_and_a_notification_for_two() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// At 1/30 s a frame, 85 frames (2.83 s) still show the message and 95 (3.17 s) do not,
		// which bounds the timeout at about three seconds.
		game.set_selection_info_message("Hello", true, true);
		Assert.True(Shown("btn_selection_info"));
		Assert.Equal("Hello", Text("lbl_selection_info"));
		Frames(85);
		Assert.True(Shown("btn_selection_info"));
		Frames(10);
		Assert.False(Shown("btn_selection_info"));

		// With the third argument false the message lasts about one second: shown at 25 frames
		// (0.83 s), gone at 35 (1.17 s).
		game.set_selection_info_message("Drag", true, false);
		Assert.True(Shown("btn_selection_info"));
		Frames(25);
		Assert.True(Shown("btn_selection_info"));
		Frames(10);
		Assert.False(Shown("btn_selection_info"));

		// A notification lasts about two seconds: shown at 55 frames (1.83 s), gone at 65 (2.17
		// s).
		game.display_information_notification_message("Saved");
		Assert.Equal("Saved", Text("lbl_information_notification"));
		Frames(55);
		Assert.True(Shown("btn_information_notification"));
		Frames(10);
		Assert.False(Shown("btn_information_notification"));
	}

	[Fact]
	public void In_draw_mode_the_buttons_hide_after_five_idle_seconds_but_never_in_edit_mode() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// 200 frames, over six seconds, in edit mode leave the buttons shown.
		Frames(200);
		Assert.True(Shown("btn_draw_edit"));

		game.user_hit_draw_edit_button(true);
		// The tap in draw mode brings the buttons back and starts the idle count; 140 frames (4.67
		// s) keep them and 160 (5.33 s) hide them.
		Touch((0, TouchPhase.Began, 600, 300));
		Touch((0, TouchPhase.Ended, 600, 300));
		Frames(140);
		Assert.True(Shown("btn_draw_edit"));
		Frames(20);
		Assert.False(Shown("btn_draw_edit"));
		Assert.False(Shown("btn_grid"));
	}

	[Fact]
	public void Editor_key_P_resets_the_prefs_and_saves_them_only_in_the_editor() {
		PlayerPrefs.SetInt("bought_full_version", 1);
		PlayerPrefs.SetInt("tutorial_is_on", 0);
		StartModel("zBearCard", 0);
		// Outside the editor the P key does nothing, so no prefs file is written.
		Key(KeyCode.P);
		Assert.False(File.Exists(PlayerPrefs.path));

		// The engine's editor flag is set directly so the editor-only keys respond.
		Application.isEditor = true;
		Key(KeyCode.P);
		PlayerPrefs.path = PlayerPrefs.path; // reads the saved file back
		// The values come from the saved file, not memory: the reset cleared the purchase and
		// turned the tutorial back on.
		Assert.Equal(0, PlayerPrefs.GetInt("bought_full_version", -1));
		Assert.Equal(1, PlayerPrefs.GetInt("tutorial_is_on", -1));
	}

	[Fact]
	public void Editor_key_T_turns_every_bone_and_runs_through_every_platform_and_background() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Application.isEditor = true;
		// Each bone's rotation is captured first so the key's turn can be measured bone by bone.
		Quaternion[] before = new Quaternion[ModelCard.body_bones.Length];
		for (int i = 0; i < before.Length; i++) before[i] = GameObject.Find(ModelCard.body_bones[i]).transform.rotation;

		Key(KeyCode.T);
		for (int i = 0; i < before.Length; i++) {
			// Every bone ends 20 degrees from where it was, to two decimals.
			Assert.Equal(20f, Quaternion.Angle(before[i], GameObject.Find(ModelCard.body_bones[i]).transform.rotation), 2);
		}
		// The key runs through the platforms and backgrounds and stops on the last of each, with
		// the background shown.
		Assert.Equal(ModelCard.platform_material_name.Length - 1, game.current_platform);
		Assert.Equal("mat_floor_roots", GameObject.Find("obj_platform").GetComponent<Renderer>().material.name);
		Assert.True(Shown("img_background"));
		Assert.Equal("img_background_wolfsklamm_forest", GameObject.Find("img_background").GetComponent<UnityEngine.UI.Image>().overrideSprite.name);
	}

	[Fact]
	public void Editor_key_W_logs_the_game_state() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Application.isEditor = true;
		// Debug output goes to a string writer for the key presses and is restored in the finally
		// block, so later tests write to the usual output even if a press throws.
		TextWriter previous = Debug.output;
		StringWriter log = new StringWriter();
		Debug.output = log;
		try {
			Key(KeyCode.W);
			// 99 is a state with no name, which the log shows as "Unidentified State".
			game.ChangeCurrentGameState(99);
			Key(KeyCode.W);
		} finally {
			Debug.output = previous;
		}
		Assert.Contains("STATE_ADJUSTING_MODEL", log.ToString());
		Assert.Contains("Unidentified State", log.ToString());
	}
}
