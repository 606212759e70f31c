/*
 * The rest of the play scene's loop: what a drag does in each game state (mouse_action) and how a
 * release ends it (mouse_release), the feature buttons, choosing what to adjust (a light, the
 * platform or nothing), platform and skin changes, the lever and link switches, the joint panel,
 * the tutorial and its steps, and the staged screenshot save.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class A_Game_Loop : MonoBehaviour {

	#region Touch posing

	/// <summary>
	/// Called on every frame finger one moves or rests: the finger's change acts on what the game
	/// state names. With two fingers down, the pinch moves the camera nearer or farther.
	/// </summary>
	public void mouse_action() {
		if (touch_two_down) {
			cam_control.distance(touch_two_change_in_distance);
			set_selection_info_message("Camera Distance", true, false);
			count_tutorial_progress(tutorial_state_camera_distance, touch_two_change_in_distance);
			return;
		}
		switch (current_game_state) {
		case STATE_ROTATING_JOINT:
			if (adjust_type_switch) {
				player.turn_selected_limb(3, touch_x_change);
				set_selection_info_message("Lever: " + player.selected_limb_label(), true, false);
				count_tutorial_progress(tutorial_state_limb_lever, touch_x_change);
			} else {
				player.turn_selected_limb(0, touch_x_change);
				player.turn_selected_limb(1, touch_y_change);
				set_selection_info_message("Rotate: " + player.selected_limb_label(), true, false);
				count_tutorial_progress(tutorial_state_limb_rotate, touch_x_change);
				count_tutorial_progress(tutorial_state_limb_angle, touch_y_change);
			}
			break;
		case STATE_LIMB_ROLL:
			player.turn_selected_limb(2, touch_x_change);
			set_selection_info_message("Roll: " + player.selected_limb_label(), true, false);
			count_tutorial_progress(tutorial_state_limb_roll, touch_x_change);
			break;
		case STATE_CAMERA_PAN:
			cam_control.pan(touch_x_change, touch_y_change);
			set_selection_info_message("Camera Pan", true, false);
			count_tutorial_progress(tutorial_state_camera_pan, Mathf.Abs(touch_x_change) + Mathf.Abs(touch_y_change));
			break;
		case STATE_CAMERA_ROTATE:
			cam_control.rotate_around_origin(touch_x_change);
			set_selection_info_message("Camera Rotate", true, false);
			count_tutorial_progress(tutorial_state_camera_rotate, touch_x_change);
			break;
		case STATE_CAMERA_FOV:
			cam_control.zoom(touch_y_change);
			set_selection_info_message("Camera Zoom: " + Mathf.RoundToInt(Camera.main.fieldOfView), true, false);
			count_tutorial_progress(tutorial_state_camera_zoom, touch_y_change);
			break;
		case STATE_CAMERA_ANGLE:
			cam_control.angle_around_origin(touch_y_change);
			set_selection_info_message("Camera Angle", true, false);
			count_tutorial_progress(tutorial_state_camera_angle, touch_y_change);
			break;
		case STATE_CAMERA_SPIN:
			cam_control.spin(touch_x_change);
			set_selection_info_message("Camera Spin", true, false);
			count_tutorial_progress(tutorial_state_camera_spin, touch_x_change);
			break;
		case STATE_CAMERA_DISTANCE:
			cam_control.distance(touch_y_change);
			set_selection_info_message("Camera Distance", true, false);
			count_tutorial_progress(tutorial_state_camera_distance, touch_y_change);
			break;
		case STATE_ADJUSTING_SELECTED:
			adjust_selected();
			break;
		case STATE_SPEED_CONTROL:
			if (animation_is_playing) {
				adjust_animation_speed(touch_x_change);
				set_selection_info_message("Speed: " + animation_speed.ToString("0.00"), true, false);
			} else {
				adjust_animation_frame(touch_x_change);
				set_selection_info_message("Frame: " + animation_frame.ToString("0.00"), true, false);
			}
			break;
		case STATE_ADJUSTING_FEATURES:
			player.adjust_feature(currently_adjusting_feature, touch_x_change);
			count_tutorial_progress(tutorial_state_adjustable_features_adjust, touch_x_change);
			break;
		}
	}

	/// <summary>
	/// A light turns about the origin and changes brightness; the platform rises (or tilts with
	/// the lever switch) and the water rises.
	/// </summary>
	void adjust_selected() {
		LightControl light = selected_light();
		if (light != null) {
			float brightness = light.move(touch_x_change, touch_y_change);
			set_selection_info_message(light_name() + " Brightness: " + brightness.ToString("0.00"), true, false);
			count_tutorial_progress(tutorial_state_light_rotate, touch_x_change);
			count_tutorial_progress(tutorial_state_light_brightness, touch_y_change);
		}
		if (what_is_selected == 7) {
			cam_control.move_platform(touch_x_change, adjust_type_switch);
			set_selection_info_message(adjust_type_switch ? "Platform Angle" : "Platform Height", true, false);
			if (water_is_on) cam_control.move_water(touch_y_change);
		}
	}

	void count_tutorial_progress(int step, float amount) {
		if (tutorial_is_on && tutorial_state == step) {
			tutorial_float_progress += Mathf.Abs(amount);
		}
	}

	/// <summary>
	/// Ends the gesture: the deltas stop and a held control's state goes back to adjusting the
	/// model (drawing, in draw mode). In draw mode a touch brings back the buttons that were hidden.
	/// </summary>
	public void mouse_release() {
		touch_x_change = 0;
		touch_y_change = 0;
		touch_two_change_in_distance = 0;
		userinitialmouse = false;
		switch (current_game_state) {
		case STATE_NOTHING_SELECTED:
		case STATE_ROTATING_JOINT:
		case STATE_CAMERA_PAN:
		case STATE_CAMERA_ROTATE:
		case STATE_CAMERA_FOV:
		case STATE_CAMERA_ANGLE:
		case STATE_CAMERA_SPIN:
		case STATE_CAMERA_DISTANCE:
		case STATE_ADJUSTING_SELECTED:
		case STATE_SPEED_CONTROL:
		case STATE_LIMB_ROLL:
		case STATE_ADJUSTING_FEATURES:
			ChangeCurrentGameState(model_edit_mode ? STATE_ADJUSTING_MODEL : STATE_DRAWING);
			break;
		}
		if (!model_edit_mode && save_screenshot_stage == 0 && (hidden_buttons || taking_a_screenshot)) {
			taking_a_screenshot = false;
			cam_draw.initialize_drawscene();
			activate_draw_mode_buttons();
		}
	}

	/// <summary>
	/// Feature button i: a drag now moves feature i. Without the full version or a trial, a feature
	/// past the card's free ones opens the purchase panel instead, as a locked clip does.
	/// </summary>
	public void user_hit_adjustable_feature_button(int i) {
		if (!ModelCard.user_bought_full_version && !ModelCard.user_activated_trial && i >= ModelCard.number_of_free_adjustable_features) {
			open_in_app_purchase_menu();
			return;
		}
		currently_adjusting_feature = i;
		ChangeCurrentGameState(STATE_ADJUSTING_FEATURES);
		set_selection_info_message(ModelCard.adjustable_feature_label[i], true, true);
	}

	#endregion

	#region Adjust target, platform and skins

	LightControl selected_light() {
		if (what_is_selected == 2) return light_control_0;
		if (what_is_selected == 3) return light_control_1;
		if (what_is_selected == 4) return light_control_2;
		if (what_is_selected == 5) return light_control_3;
		return null;
	}

	string light_name() {
		return what_is_selected == 2 ? "Sun" : "Light " + (what_is_selected - 2);
	}

	/// <summary>
	/// Chooses what a drag in STATE_ADJUSTING_SELECTED moves: 0 the background (nothing), 2 to 5
	/// lights 0 to 3, 7 the platform; -1 keeps the current target. Shows that target's controls.
	/// </summary>
	public void user_selected_to_adjust(int i) {
		if (i != -1) what_is_selected = i;
		deactivate_all_light_buttons();
		light_control_0.show(false);
		light_control_1.show(false);
		light_control_2.show(false);
		light_control_3.show(false);
		GameObject.Find("btn_Adjust_Selected").transform.localScale = Vector3.zero;
		GameObject.Find("btn_Lever_Switch").transform.localScale = Vector3.zero;
		GameObject.Find("btn_color_change").transform.localScale = Vector3.zero;
		GameObject.Find("pnl_platform").transform.localScale = Vector3.zero;
		LightControl light = selected_light();
		if (light != null) {
			light.show(true);
			GameObject.Find("btn_light_" + (what_is_selected - 2)).GetComponent<PlaySceneButtonCtrl>().draw_button_state(true);
			GameObject.Find("btn_Adjust_Selected").transform.localScale = Vector3.one;
			GameObject.Find("lbl_Adjust_Selected").GetComponent<Text>().text = light_name() + " Position";
			GameObject.Find("btn_color_change").transform.localScale = Vector3.one;
			GameObject.Find("spr_color_change").GetComponent<Image>().color = light.get_color();
			set_selection_info_message(light_name() + " Selected", true, true);
			if (i != -1 && tutorial_is_on && tutorial_state == tutorial_state_light_select) tutorial_int_progress++;
		}
		if (what_is_selected == 7) {
			GameObject.Find("btn_platform").GetComponent<PlaySceneButtonCtrl>().draw_button_state(true);
			GameObject.Find("btn_Adjust_Selected").transform.localScale = Vector3.one;
			GameObject.Find("pnl_platform").transform.localScale = Vector3.one;
			activate_platform_adjust_buttons_switch();
		}
	}

	/// <summary>
	/// Shows platform i of the card's list (-1 for none) and records it.
	/// </summary>
	public void set_platform(int i, bool user_pressed) {
		current_platform_id = i;
		cam_control.set_platform(i);
		if (user_pressed) set_selection_info_message(i == -1 ? "No Platform" : "Platform " + (i + 1), true, true);
	}

	/// <summary>
	/// The lever switch: a drag in joint rotate turns the limb about its lever, and the platform
	/// tilts instead of rising.
	/// </summary>
	public void user_hit_lever_switch_button() {
		adjust_type_switch = !adjust_type_switch;
		set_selection_info_message(adjust_type_switch ? "Lever Switch On" : "Lever Switch Off", true, true);
		if (tutorial_is_on && tutorial_state == tutorial_state_limb_lever_switch) tutorial_int_progress++;
	}

	/// <summary>
	/// Whether the model rises and falls with the platform.
	/// </summary>
	public void user_hit_link_model_to_platform_button() {
		link_model_to_platform_is_on = !link_model_to_platform_is_on;
		update_link_model_to_platform_status();
		set_selection_info_message(link_model_to_platform_is_on ? "Model Linked to Platform" : "Model Not Linked to Platform", true, true);
	}

	public void set_skin_option_1(int i) {
		current_skin_option_1 = i;
		set_skin(ModelCard.skin_option_1_bodypart_name, ModelCard.skin_option_1_materials, i);
	}

	public void set_skin_option_2(int i) {
		current_skin_option_2 = i;
		set_skin(ModelCard.skin_option_2_bodypart_name, ModelCard.skin_option_2_materials, i);
	}

	public void set_skin_option_3(int i) {
		current_skin_option_3 = i;
		set_skin(ModelCard.skin_option_3_bodypart_name, ModelCard.skin_option_3_materials, i);
	}

	void set_skin(string[] bodyparts, string[,] materials, int i) {
		player.set_skin(bodyparts, materials, i);
		set_selection_info_message("Skin " + (i + 1), true, true);
		if (tutorial_is_on && tutorial_state == tutorial_state_appearance_skin) tutorial_int_progress++;
	}

	#endregion

	#region Joint panel and tutorial

	/// <summary>
	/// Shows the joint panel when it is open, with its toggles, and redraws the joints to match.
	/// </summary>
	public void update_joint_panel() {
		GameObject.Find("pnl_joint_options").transform.localScale = joint_menu_is_open ? Vector3.one : Vector3.zero;
		GameObject.Find("img_joint_blue_on").transform.localScale = joint_blue_is_on ? Vector3.one : Vector3.zero;
		GameObject.Find("img_joint_yellow_on").transform.localScale = joint_yellow_is_on ? Vector3.one : Vector3.zero;
		GameObject.Find("lbl_show_joints").GetComponent<Text>().text = "Joints: " + show_joints_state;
		player.enable_or_disable_model_renderer();
	}

	/// <summary>
	/// The joint buttons: 0 opens or closes the joint panel, 1 shows or hides the other joints
	/// (blue), 2 the selected joint (yellow).
	/// </summary>
	public void user_hit_joint_button(int i) {
		if (i == 0) {
			joint_menu_is_open = !joint_menu_is_open;
			set_selection_info_message(joint_menu_is_open ? "Joint Options" : "Joint Options Closed", true, true);
			if (tutorial_is_on && tutorial_state == tutorial_state_show_joints) tutorial_int_progress++;
		}
		if (i == 1) {
			joint_blue_is_on = !joint_blue_is_on;
			set_selection_info_message(joint_blue_is_on ? "Showing Other Joints" : "Hiding Other Joints", true, true);
			if (tutorial_is_on && tutorial_state == tutorial_state_show_unselected_joints) tutorial_int_progress++;
		}
		if (i == 2) {
			joint_yellow_is_on = !joint_yellow_is_on;
			set_selection_info_message(joint_yellow_is_on ? "Showing Selected Joint" : "Hiding Selected Joint", true, true);
		}
		update_joint_panel();
	}

	/// <summary>
	/// Turns the tutorial on or off, and saves that for the next start.
	/// </summary>
	public void user_hit_tutorial_button() {
		tutorial_is_on = !tutorial_is_on;
		PlayerPrefs.SetInt("tutorial_is_on", tutorial_is_on ? 1 : 0);
		PlayerPrefs.Save();
		update_tutorial_button_label();
		GameObject.Find("pnl_tutorial").transform.localScale = tutorial_is_on ? Vector3.one : Vector3.zero;
		if (tutorial_is_on) update_current_tutorial_state();
		set_selection_info_message(tutorial_is_on ? "Tutorial On" : "Tutorial Off", true, true);
	}

	// The tutorial's steps in the order they are taught, with the line each shows.
	static readonly int[] tutorial_steps = {
		tutorial_state_camera_rotate, tutorial_state_camera_pan, tutorial_state_camera_distance,
		tutorial_state_camera_zoom, tutorial_state_camera_spin, tutorial_state_camera_angle,
		tutorial_state_show_joints, tutorial_state_show_unselected_joints, tutorial_state_limb_select,
		tutorial_state_limb_rotate, tutorial_state_limb_angle, tutorial_state_limb_roll,
		tutorial_state_limb_deselect, tutorial_state_light_select, tutorial_state_light_rotate,
		tutorial_state_light_brightness, tutorial_state_light_color, tutorial_state_light_sliders,
		tutorial_state_light_new_or_revert, tutorial_state_animation_menu, tutorial_state_animation_select,
		tutorial_state_animation_speed, tutorial_state_animation_playpause, tutorial_state_animation_frame,
		tutorial_state_animation_ok_or_cancel, tutorial_state_adjustable_features,
		tutorial_state_adjustable_features_adjust, tutorial_state_adjustable_features_done,
		tutorial_state_appearance_background, tutorial_state_appearance_platform,
		tutorial_state_limb_lever_switch, tutorial_state_appearance_grid, tutorial_state_drawedit, tutorial_state_finished
	};
	static readonly string[] tutorial_texts = {
		"Hold Rotate and drag to turn the camera.", "Hold Pan and drag to move the camera.",
		"Hold Distance and drag to move the camera nearer.", "Hold Zoom and drag to zoom.",
		"Hold Spin and drag to spin the camera.", "Hold Angle and drag to tilt the camera.",
		"Press Joint.", "Turn on the blue joints.", "Touch a joint to select its limb.",
		"Hold Rotate and drag sideways to turn the limb.", "Drag up and down to angle the limb.",
		"Hold Roll and drag to roll the limb.", "Press Deselect.", "Press a light button.",
		"Hold Adjust and drag sideways to move the light.", "Drag up and down for brightness.",
		"Press Color.", "Move the colour sliders.", "Press New or Revert.", "Press Animate.",
		"Pick an animation.", "Hold Speed Control and drag.", "Press Play or Pause.",
		"Pause, hold Frame Control and drag.", "Press OK or Cancel.", "Open the adjustable features.",
		"Hold a feature and drag.", "Press Done.", "Press Background.", "Press Platform.",
		"Press Lever Switch.", "Press Grid.", "Press Draw.", "You have finished the tutorial!"
	};

	/// <summary>
	/// Moves to the next step once the current one's progress reaches its goal (one press, or a
	/// drag of 100), and shows the step on pnl_tutorial. Steps for features the model lacks are
	/// passed over.
	/// </summary>
	public void update_current_tutorial_state() {
		int step = System.Array.IndexOf(tutorial_steps, tutorial_state);
		bool done = step < 0 || tutorial_int_progress >= 1 || tutorial_float_progress >= 100;
		while (done && step < tutorial_steps.Length - 1) {
			step++;
			done = !ModelCard.uses_adjustable_features && (tutorial_steps[step] == tutorial_state_adjustable_features || tutorial_steps[step] == tutorial_state_adjustable_features_adjust || tutorial_steps[step] == tutorial_state_adjustable_features_done);
			tutorial_state = tutorial_steps[step];
			tutorial_int_progress = 0;
			tutorial_float_progress = 0;
		}
		GameObject.Find("lbl_tutorial_step").GetComponent<Text>().text = (step + 1) + "/" + tutorial_steps.Length + ": " + tutorial_texts[step];
	}

	#endregion

	#region Screenshot

	private RenderTexture screenshot_render_texture;
	private Color screenshot_background_color;

	/// <summary>
	/// Opens the save panel with the picture's size, file name and folder.
	/// </summary>
	public void initialize_screenshot_panel() {
		deactivate_all_buttons();
		ChangeCurrentGameState(STATE_SAVING_SCREENSHOT);
		screenshot_size_text = (1000 * screenshot_size_multiplier) + "x" + (1000 * screenshot_size_multiplier);
		screenshot_save_location = System.IO.Path.Combine(Application.persistentDataPath, "Screenshots");
		GameObject.Find("pnl_SaveScreenshot").transform.localScale = Vector3.one;
		GameObject.Find("lbl_screenshot_size").GetComponent<Text>().text = screenshot_size_text;
		GameObject.Find("lbl_screenshot_filename").GetComponent<Text>().text = screenshot_filename;
		GameObject.Find("lbl_screenshot_location").GetComponent<Text>().text = screenshot_save_location;
	}

	public void start_save_screenshot() {
		if (screenshot_save_location == null) screenshot_save_location = System.IO.Path.Combine(Application.persistentDataPath, "Screenshots");
		deactivate_all_buttons();
		ChangeCurrentGameState(STATE_SAVING_SCREENSHOT);
		taking_a_screenshot = true;
		save_screenshot_stage = 1;
	}

	/// <summary>
	/// One stage a frame: the screen goes black and the camera renders into a texture of the chosen
	/// size; a pause of a few frames; then the render is read into a texture and written as a PNG
	/// with a time stamp in its name, and the scene comes back.
	/// </summary>
	public void run_screenshot_sequence() {
		int size = 1000 * screenshot_size_multiplier;
		if (save_screenshot_stage == 1) {
			GameObject.Find("img_screenshot_black").transform.localScale = Vector3.one;
			screenshot_render_texture = new RenderTexture(size, size, 24);
			Camera.main.targetTexture = screenshot_render_texture;
			screenshot_background_color = Camera.main.backgroundColor;
			Color background = screenshot_background_color;
			background.a = screenshot_transparency_toggle ? 0 : 1;
			Camera.main.backgroundColor = background;
			save_screenshot_stage++;
		} else if (save_screenshot_stage < 4) {
			save_screenshot_stage++;
		} else {
			Camera.main.Render();
			RenderTexture.active = screenshot_render_texture;
			temporary_screenshot = new Texture2D(size, size, TextureFormat.RGBA32, false);
			temporary_screenshot.ReadPixels(new Rect(0, 0, size, size), 0, 0);
			temporary_screenshot.Apply();
			RenderTexture.active = null;
			Camera.main.targetTexture = null;
			Camera.main.backgroundColor = screenshot_background_color;
			ss_time_stamp = System.DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
			string path = System.IO.Path.Combine(screenshot_save_location, System.IO.Path.GetFileNameWithoutExtension(screenshot_filename) + "_" + ss_time_stamp + ".png");
			string message;
			try {
				System.IO.Directory.CreateDirectory(screenshot_save_location);
				System.IO.File.WriteAllBytes(path, temporary_screenshot.EncodeToPNG());
				message = "Screenshot saved to " + path;
			} catch (System.Exception e) {
				message = "Screenshot not saved: " + e.Message;
			}
			save_screenshot_stage = 0;
			taking_a_screenshot = false;
			GameObject.Find("img_screenshot_black").transform.localScale = Vector3.zero;
			close_menu_and_resume_with_previous_state();
			display_information_notification_message(message);
		}
	}

	#endregion
}
