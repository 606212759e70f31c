// Touch posing: drags and pinches fed through A_Game_Loop.Update, with the game state set as the
// scene's held buttons set it.
using System;
using UnityEngine;
using Xunit;

public class TouchTests : SceneTest {

	/// <summary>
	/// One finger down at the screen's centre, one move to (x, y), and up. On the 1280x720 screen,
	/// (600, 324) gives an x change of (640 - 600) / 1280 * 400 = 12.5 and a y change of
	/// (360 - 324) / 720 * 400 = 20.
	/// </summary>
	static void Drag(float x, float y) {
		Touch((0, TouchPhase.Began, 640, 360));
		// Only the Moved frame changes anything; the Ended frame is the release, which returns the
		// state to adjusting the model.
		Touch((0, TouchPhase.Moved, x, y));
		Touch((0, TouchPhase.Ended, x, y));
	}

	/// <summary>
	/// A tap begins and ends at one point with no move, so it can select or release without
	/// dragging.
	/// </summary>
	static void Tap(float x, float y) {
		Touch((0, TouchPhase.Began, x, y));
		Touch((0, TouchPhase.Ended, x, y));
	}

	static void Near(Vector3 expected, Vector3 actual) {
		// Positions pass within a thousandth and rotations within a hundredth of a degree, to
		// allow for float error.
		Assert.True(Vector3.Distance(expected, actual) < 0.001f, "expected " + expected + ", got " + actual);
	}

	static void Near(Quaternion expected, Quaternion actual) {
		Assert.True(Quaternion.Angle(expected, actual) < 0.01f, "expected " + expected.eulerAngles + ", got " + actual.eulerAngles);
	}

	static Transform Bone(string name) {
		return GameObject.Find(name).transform;
	}

	[Fact]
	public void A_drag_in_joint_rotate_turns_the_selected_bone_about_its_rotate_and_angle_axes() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// Bone 0 is the bear's "Pelvis", set_bone row (1, 0, 2): rotate about y, angle about x.
		Transform bone = Bone(ModelCard.body_bones[0]);
		// The state is set as a held joint button would set it, since the drag alone does not
		// choose a control.
		game.ChangeCurrentGameState(A_Game_Loop.STATE_ROTATING_JOINT);
		Drag(600, 324);
		// The x change of 12.5 turns about y and the y change of 20 about x, with the y turn
		// applied outside the x turn.
		Near(Quaternion.Euler(0, 12.5f, 0) * Quaternion.Euler(20, 0, 0), bone.rotation);
		// The label shows the bone's display label, not its name.
		Assert.Equal("Rotate: Spine Base", Text("lbl_selection_info"));
	}

	[Fact]
	public void A_touch_on_a_showing_joint_marker_selects_its_limb_and_a_touch_elsewhere_does_not() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		BodyMove player = Private<BodyMove>(game, "player");
		Transform camera = Camera.main.transform;
		// Forearm_L and, behind it, Head stand on the camera's axis: their markers are at the
		// screen's centre, and the nearer one is touched.
		Bone("Forearm_L").position = camera.position + camera.forward * 2;
		Bone("Head").position = camera.position + camera.forward * 4;
		int forearm = Array.IndexOf(ModelCard.body_bones, "Forearm_L");
		Tap(640, 360);
		Assert.Equal(0, player.selected_limb_index); // the other joints' markers are hidden

		// With the markers shown and the tutorial at the limb-select step, the tap picks the
		// nearer forearm, sets the label and marks the step done with progress 1.
		game.user_hit_joint_button(1);
		game.tutorial_state = A_Game_Loop.tutorial_state_limb_select;
		Tap(640, 360);
		Assert.Equal(forearm, player.selected_limb_index);
		Assert.Equal("Selected: " + ModelCard.body_bone_label[forearm], Text("lbl_selection_info"));
		Assert.Equal(1f, game.tutorial_int_progress);
		// A tap far from any marker leaves the selection as it is.
		Tap(100, 600);
		Assert.Equal(forearm, player.selected_limb_index);

		// Not while a control is held, nor in draw mode.
		game.deselect();
		// After deselect (index -1), neither a tap under a held camera control nor one in draw
		// mode selects anything.
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_ROTATE);
		Tap(640, 360);
		game.user_hit_draw_edit_button(true);
		Tap(640, 360);
		Assert.Equal(-1, player.selected_limb_index);
	}

	[Fact]
	public void A_feature_button_chooses_the_feature_a_drag_moves_and_a_locked_one_opens_the_purchase_panel() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		SkinnedMeshRenderer face = GameObject.Find("BodyUpGeo1").GetComponent<SkinnedMeshRenderer>();
		game.clicked_adjustable_features();
		// Feature 3 is chosen and its label shown; the drag's x change of 12.5 becomes its blend
		// shape weight while feature 0 stays at 0.
		game.user_hit_adjustable_feature_button(3);
		Assert.Equal(ModelCard.adjustable_feature_label[3], Text("lbl_selection_info"));
		Drag(600, 324);
		Assert.Equal(12.5f, face.GetBlendShapeWeight(ModelCard.adjustable_feature_id[3]), 3);
		Assert.Equal(0f, face.GetBlendShapeWeight(ModelCard.adjustable_feature_id[0]));

		// The card gives five free features.
		game.user_hit_adjustable_feature_button(5);
		// Feature 5 lies past the five free ones, so the purchase panel opens and feature 3 stays
		// current.
		Assert.True(Shown("pnl_purchase_menu"));
		Assert.Equal(3, game.currently_adjusting_feature);
	}

	[Fact]
	public void A_drag_in_limb_roll_turns_the_selected_bone_about_its_roll_axis() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.ChangeCurrentGameState(A_Game_Loop.STATE_LIMB_ROLL);
		Drag(600, 324);
		// Pelvis is limb 0, selected by default, and the x change of 12.5 rolls it about z.
		Near(Quaternion.Euler(0, 0, 12.5f), Bone("Pelvis").rotation);
	}

	[Fact]
	public void The_lever_switch_turns_a_bone_about_its_lever_axis_and_not_a_bone_without_one() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		BodyMove player = Private<BodyMove>(game, "player");
		// The lever switch turns lever mode on and posts its message.
		game.user_hit_lever_switch_button();
		Assert.Equal("Lever Switch On", Text("lbl_selection_info"));
		// Levers: Forearm_L 0 (the x axis), Pelvis -3 (the x axis the other way), Spine.1 -1 (none).
		foreach (string name in new[] { "Forearm_L", "Pelvis", "Spine.1" }) {
			player.selected_limb_index = Array.IndexOf(ModelCard.body_bones, name);
			// Each drag's release returns the state to adjusting the model, so the state is set
			// again before every drag.
			game.ChangeCurrentGameState(A_Game_Loop.STATE_ROTATING_JOINT);
			Drag(600, 324);
		}
		Quaternion forearm = Bone("Forearm_L").rotation;
		// The forearm turns 12.5 degrees about x, leaving the x axis fixed; the pelvis turns the
		// same amount the other way, giving the inverse; Spine.1, with no lever axis, stays put.
		Assert.Equal(12.5f, Quaternion.Angle(Quaternion.identity, forearm), 2);
		Near(Vector3.right, forearm * Vector3.right);
		Near(Quaternion.Inverse(forearm), Bone("Pelvis").rotation);
		Near(Quaternion.identity, Bone("Spine.1").rotation);
	}

	[Fact]
	public void A_drag_in_camera_rotate_turns_the_camera_about_the_model_origin() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// The origin is moved off its default so the orbit is checked about it and not about the
		// world origin.
		game.model_origin.transform.position = new Vector3(1, 0.5f, -2);
		Transform camera = Camera.main.transform;
		Vector3 origin = game.model_origin.transform.position, position = camera.position;
		Quaternion rotation = camera.rotation;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_ROTATE);
		Drag(600, 324);
		// The x change of 12.5 orbits the camera 12.5 degrees about the world up axis through the
		// origin and turns its rotation by the same amount.
		Near(origin + Quaternion.AngleAxis(12.5f, Vector3.up) * (position - origin), camera.position);
		Near(Quaternion.AngleAxis(12.5f, Vector3.up) * rotation, camera.rotation);
	}

	[Fact]
	public void A_drag_in_camera_fov_changes_the_field_of_view() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		float fov = Camera.main.fieldOfView;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_FOV);
		Drag(600, 324);
		// The y change of 20 widens the field of view by 2 while the camera stays at the card's
		// default position.
		Assert.Equal(fov + 2f, Camera.main.fieldOfView, 3);
		Near(ModelCard.default_camera_position, Camera.main.transform.position);
	}

	[Fact]
	public void Drags_in_camera_pan_spin_angle_and_distance_each_move_the_camera_their_way() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Transform camera = Camera.main.transform;
		Vector3 origin = game.model_origin.transform.position, position = camera.position;
		Quaternion rotation = camera.rotation;

		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_PAN);
		Drag(600, 324);
		// Pan moves the camera 0.125 along its right and 0.2 along its up, the drag's changes
		// divided by 100, without turning it.
		Near(position + camera.right * 0.125f + camera.up * 0.2f, camera.position);
		Near(rotation, camera.rotation);

		position = camera.position;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_SPIN);
		Drag(600, 324);
		Near(position, camera.position);
		// Spin rolls the camera 12.5 degrees about its own forward axis, in place.
		Near(rotation * Quaternion.Euler(0, 0, 12.5f), camera.rotation);

		rotation = camera.rotation;
		float distance = Vector3.Distance(origin, camera.position);
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_ANGLE);
		Drag(600, 324);
		// Angle tilts the camera by the y change of 20 degrees while keeping its distance to the
		// origin.
		Assert.Equal(distance, Vector3.Distance(origin, camera.position), 3);
		Assert.Equal(20f, Quaternion.Angle(rotation, camera.rotation), 2);

		position = camera.position;
		rotation = camera.rotation;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_DISTANCE);
		Drag(600, 324);
		// Distance moves the camera one unit back along its forward axis without turning it.
		Near(position - camera.forward * 1f, camera.position);
		Near(rotation, camera.rotation);
	}

	[Fact]
	public void A_drag_in_speed_control_changes_the_frame_while_paused_and_the_speed_while_playing() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.clicked_animation();
		// The menu opens paused, so a drag scrubs the frame by 0.125 (12.5 / 100) and leaves the
		// speed.
		float frame = game.animation_frame, speed = game.animation_speed;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_SPEED_CONTROL);
		Drag(600, 324);
		Assert.Equal(frame + 0.125f, game.animation_frame, 4);
		Assert.Equal(speed, game.animation_speed);

		// Once playing, the same drag adds 0.125 to the speed instead; the state is set again
		// because the release reset it.
		game.user_clicked_animation_playpause();
		game.ChangeCurrentGameState(A_Game_Loop.STATE_SPEED_CONTROL);
		Drag(600, 324);
		Assert.Equal(speed + 0.125f, game.animation_speed, 4);
	}

	[Fact]
	public void A_two_finger_pinch_moves_the_camera_from_the_origin_and_poses_nothing() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Transform camera = Camera.main.transform;
		Vector3 origin = game.model_origin.transform.position;
		float distance = Vector3.Distance(origin, camera.position);
		Quaternion rotation = camera.rotation;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_ROTATING_JOINT);
		// The fingers start 480 pixels apart and close to 400, then 320; the pinch moves the
		// camera more than 0.1 further from the origin without turning it, and the joint state
		// poses nothing.
		Touch((0, TouchPhase.Began, 400, 360), (1, TouchPhase.Began, 880, 360));
		Touch((0, TouchPhase.Moved, 440, 360), (1, TouchPhase.Moved, 840, 360));
		Touch((0, TouchPhase.Moved, 480, 360), (1, TouchPhase.Moved, 800, 360));
		Touch((0, TouchPhase.Ended, 480, 360), (1, TouchPhase.Ended, 800, 360));
		Assert.True(Vector3.Distance(origin, camera.position) > distance + 0.1f);
		Near(rotation, camera.rotation);
		Near(Quaternion.identity, Bone("Pelvis").rotation);
	}

	[Fact]
	public void Release_returns_to_adjusting_the_model_and_the_changes_stop() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.ChangeCurrentGameState(A_Game_Loop.STATE_CAMERA_ROTATE);
		Touch((0, TouchPhase.Began, 640, 360));
		Touch((0, TouchPhase.Moved, 600, 324));
		// During the drag the x change is held in the private field; the release returns to
		// adjusting the model and zeroes both changes.
		Assert.NotEqual(0f, Private<float>(game, "touch_x_change"));
		Touch((0, TouchPhase.Ended, 600, 324));
		Assert.Equal(A_Game_Loop.STATE_ADJUSTING_MODEL, game.current_game_state);
		Assert.Equal(0f, Private<float>(game, "touch_x_change"));
		Assert.Equal(0f, Private<float>(game, "touch_y_change"));
	}

	[Fact]
	public void A_tap_in_draw_mode_returns_to_drawing_and_brings_the_buttons_back() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.user_hit_draw_edit_button(true);
		Assert.False(Shown("btn_draw_edit"));
		// In draw mode a tap returns the state to drawing and shows the buttons, with no
		// screenshot started.
		Touch((0, TouchPhase.Began, 640, 360));
		Touch((0, TouchPhase.Ended, 640, 360));
		Assert.Equal(A_Game_Loop.STATE_DRAWING, game.current_game_state);
		Assert.True(Shown("btn_draw_edit"));
		Assert.False(game.taking_a_screenshot);
	}

	[Fact]
	public void Adjusting_the_sun_turns_it_about_the_origin_and_changes_its_brightness() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.model_origin.transform.position = new Vector3(1, 0.5f, -2);
		Transform sun = GameObject.Find("Sun_0").transform;
		sun.position = new Vector3(0, 5, -5);
		Vector3 origin = game.model_origin.transform.position, position = sun.position;
		float intensity = sun.GetComponent<Light>().intensity;
		// Selection 2 is the sun, as the checks show: the x change orbits it 12.5 degrees about up
		// through the origin and the y change adds 0.2 to its intensity.
		game.user_selected_to_adjust(2);
		game.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_SELECTED);
		Drag(600, 324);
		Near(origin + Quaternion.AngleAxis(12.5f, Vector3.up) * (position - origin), sun.position);
		Assert.Equal(intensity + 0.2f, sun.GetComponent<Light>().intensity, 4);
	}

	[Fact]
	public void Adjusting_the_platform_raises_it_and_the_linked_model_with_it_and_the_link_switch_unlinks_it() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Transform platform = GameObject.Find("obj_platform").transform;
		Transform model = Private<BodyMove>(game, "player").transform;
		float platform_y = platform.position.y, model_y = model.position.y;
		// The platform button selects the platform with the model linked, shown by the link-on
		// image.
		game.user_hit_platform_button();
		Assert.True(Shown("img_link_link_on"));
		game.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_SELECTED);
		Drag(600, 324);
		Assert.True(platform.position.y > platform_y);
		// While linked, the model rises by the same height as the platform.
		Assert.Equal(platform.position.y - platform_y, model.position.y - model_y, 4);

		// The link switch unlinks and flips the images, so the next drag raises the platform
		// alone.
		game.user_hit_link_model_to_platform_button();
		Assert.True(Shown("img_link_link_off"));
		Assert.False(Shown("img_link_link_on"));
		platform_y = platform.position.y;
		model_y = model.position.y;
		game.ChangeCurrentGameState(A_Game_Loop.STATE_ADJUSTING_SELECTED);
		Drag(600, 324);
		Assert.True(platform.position.y > platform_y);
		Assert.Equal(model_y, model.position.y);
	}
}
