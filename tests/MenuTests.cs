// The play scene's panels: light colour, background, platform and skins, adjustable features,
// frame rate, options, tutorial and joints, through the methods the scene's buttons call.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : SceneTest {

	[Fact]
	public void Light_colour_picker_opens_sliders_colour_the_sun_a_second_press_commits_and_revert_restores() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// Selection 2 adjusts the sun. The first colour press opens the picker and relabels the
		// button New.
		Light sun = GameObject.Find("Sun_0").GetComponent<Light>();
		game.user_selected_to_adjust(2);
		game.user_clicked_color_change();
		Assert.True(Shown("pnl_color_picker"));
		Assert.Equal("New", Text("lbl_color_change"));

		// From white, saturation 0 and then hue 0.5 leave the sun at hue 0.5 with saturation
		// 0.999, rather than white.
		game.slider_change_saturation(0);
		game.slider_change_hue(0.5f);
		float h, s, v;
		Color.RGBToHSV(sun.color, out h, out s, out v);
		Assert.Equal(0.5f, h, 3);
		Assert.Equal(0.999f, s, 3);
		// Kept to show that the second press commits this colour instead of undoing it.
		Color chosen = sun.color;

		game.user_clicked_color_change();
		Assert.False(Shown("pnl_color_picker"));
		Assert.Equal("Color", Text("lbl_color_change"));
		Assert.Equal(chosen, sun.color);

		// Revert goes back to the colour from before the picker, white here, even after the
		// commit.
		game.switch_to_previous_color();
		Assert.Equal(Color.white, sun.color);

		// A white light keeps the hue chosen before its saturation.
		game.user_selected_to_adjust(3);
		game.user_clicked_color_change();
		game.slider_change_hue(0.6f);
		game.slider_change_saturation(0.5f);
		// Selection 3 adjusts Light_0 rather than the sun.
		Color.RGBToHSV(GameObject.Find("Light_0").GetComponent<Light>().color, out h, out s, out v);
		Assert.Equal(0.6f, h, 3);
		Assert.Equal(0.5f, s, 3);
	}

	[Fact]
	public void Background_panel_toggles_and_selects_colours_skyboxes_and_images_also_through_its_buttons() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.user_hit_background_button();
		Assert.True(Shown("pnl_background"));

		// Selections work by number: 0 gives a black plain camera colour and hides the image, 12
		// gives a skybox, and 21 shows a background image.
		game.user_hit_background_select_button(0);
		Assert.Equal(Color.black, Camera.main.backgroundColor);
		Assert.False(Shown("img_background"));
		game.user_hit_background_select_button(12);
		Assert.Equal("skybox_basic_sand", RenderSettings.skybox.name);
		game.user_hit_background_select_button(21);
		Assert.True(Shown("img_background"));
		Assert.Equal("img_background_space", GameObject.Find("img_background").GetComponent<Image>().overrideSprite.name);

		// Invoking the scene button's onClick checks that button 11 is wired to select background
		// 11. Selecting a skybox also hides the image again.
		GameObject.Find("btn_background_select_11").GetComponent<Button>().onClick.Invoke();
		Assert.Equal(11, game.current_background);
		Assert.Equal("skybox_basic_grass", RenderSettings.skybox.name);
		Assert.False(Shown("img_background"));

		// A second press of the background button closes the panel.
		game.user_hit_background_button();
		Assert.False(Shown("pnl_background"));
	}

	[Fact]
	public void Custom_background_colour_follows_the_hsv_sliders_within_the_clamps_and_reverts() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.user_hit_background_button();
		Color before = Camera.main.backgroundColor;
		// Opening the custom colour picker makes background 3 the current one and labels the
		// button OK.
		game.user_hit_background_color_button(true, 0);
		Assert.True(Shown("pnl_background_color_picker"));
		Assert.Equal(3, game.current_background);
		Assert.Equal("OK", Text("lbl_background_color_change"));

		game.slider_change_hue(0.6f);
		game.slider_change_saturation(1f);
		// Hue 0.6 with saturation 1 and value 0 reads back as 0.999 and 0.001. The saturation is
		// held just below 1 and the value just above 0.
		game.slider_change_value(0f);
		float h, s, v;
		Color.RGBToHSV(Camera.main.backgroundColor, out h, out s, out v);
		Assert.Equal(0.6f, h, 2);
		Assert.Equal(0.999f, s, 3);
		Assert.Equal(0.001f, v, 4);

		// Revert restores the camera colour from before the picker, closes the picker and sets the
		// label to Custom.
		game.user_hit_background_color_revert_button();
		Assert.Equal(before, Camera.main.backgroundColor);
		Assert.Equal("Custom", Text("lbl_background_color_change"));
		Assert.False(Shown("pnl_background_color_picker"));
	}

	[Fact]
	public void Platform_button_selects_the_platform_set_platform_water_and_skins_change_the_scene() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// The platform button sets selection 7 and shows the panel together with the Adjust
		// Selected button.
		game.user_hit_platform_button();
		Assert.Equal(7, game.what_is_selected);
		Assert.True(Shown("pnl_platform"));
		Assert.True(Shown("btn_Adjust_Selected"));

		// Index 1 gives grass on the bear, with the one-based label Platform 2. Index -1 hides the
		// platform.
		game.set_platform(1, true);
		Assert.True(Shown("obj_platform"));
		Assert.Equal("mat_floor_grass", GameObject.Find("obj_platform").GetComponent<Renderer>().material.name);
		Assert.Equal("Platform 2", Text("lbl_selection_info"));
		game.set_platform(-1, true);
		Assert.False(Shown("obj_platform"));

		// A second press clears the selection back to 0 and hides the panel.
		game.user_hit_platform_button();
		Assert.Equal(0, game.what_is_selected);
		Assert.False(Shown("pnl_platform"));

		// Water is switched through CamControl on the main camera, and both water_is_on and
		// obj_water follow it.
		CamControl cam = GameObject.Find("Main Camera").GetComponent<CamControl>();
		cam.enable_water();
		Assert.True(game.water_is_on);
		Assert.True(Shown("obj_water"));
		cam.disable_water();
		Assert.False(game.water_is_on);
		Assert.False(Shown("obj_water"));

		// Skin 2 puts the polar material on BearMiddlePoly, the body part the bear card names for
		// skin option 1.
		game.set_skin_option_1(2);
		Assert.Equal("mat_bear_polar", GameObject.Find("BearMiddlePoly").GetComponent<SkinnedMeshRenderer>().material.name);
	}

	[Fact]
	public void A_skin_puts_each_row_of_its_column_in_the_next_material_slot_of_a_repeated_body_part() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		// Skin column 1 fills BodyUpGeo1's first two slots from its rows in turn: the light body
		// material first, then the lashes.
		game.set_skin_option_1(1);
		Material[] body = GameObject.Find("BodyUpGeo1").GetComponent<SkinnedMeshRenderer>().materials;
		Assert.Equal("mat_britney_body_light", body[0].name);
		Assert.Equal("mat_britney_lashes", body[1].name);
	}

	[Fact]
	public void Adjustable_features_open_with_the_preset_camera_close_back_to_it_and_reset_all() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		// The preset camera object is moved first, so the camera jump below must come from that
		// object's position.
		Vector3 preset = new Vector3(0.2f, 1.6f, -1f);
		GameObject.Find("obj_adjusting_features_camera").transform.position = preset;
		game.clicked_adjustable_features();
		Assert.True(Shown("pnl_adjustable_features"));
		Assert.Equal("Done", Text("lbl_adjustable_features"));
		// Opening the panel moves the main camera to the preset, sets a field of view of 35 and
		// relabels the button Done.
		Assert.Equal(preset, Camera.main.transform.position);
		Assert.Equal(35f, Camera.main.fieldOfView);

		SkinnedMeshRenderer face = GameObject.Find("BodyUpGeo1").GetComponent<SkinnedMeshRenderer>();
		face.SetBlendShapeWeight(15, 60);
		// Reset all puts blend shape 15, adjustable feature 0 on the female card, back to 0.
		game.clicked_reset_all_adjustable_features();
		Assert.Equal(0f, face.GetBlendShapeWeight(15));
		Assert.Equal("All Features Reset", Text("lbl_selection_info"));

		// Closing the panel returns the camera to (-3.14, 1.95, -6.05) with a view of 26.7, the
		// same view the next test expects, and restores the label.
		game.clicked_adjustable_features();
		Assert.False(Shown("pnl_adjustable_features"));
		Assert.Equal(new Vector3(-3.14f, 1.95f, -6.05f), Camera.main.transform.position);
		Assert.Equal(26.7f, Camera.main.fieldOfView);
		Assert.Equal("Face Expressions", Text("lbl_adjustable_features"));
	}

	[Fact]
	public void Opening_the_animation_menu_from_the_features_menu_puts_the_camera_back() {
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		game.clicked_adjustable_features();
		// Switching to the animation menu closes the features menu and restores the camera, just
		// as closing the features menu directly does.
		game.clicked_animation();
		Assert.False(game.adjustable_features_menu_is_on);
		Assert.Equal(new Vector3(-3.14f, 1.95f, -6.05f), Camera.main.transform.position);
		Assert.Equal(26.7f, Camera.main.fieldOfView);
	}

	[Fact]
	public void Frame_rate_panel_shows_the_rates_sliders_keep_at_least_one_and_exit_saves_them() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.activate_battery_saver_panel();
		Assert.True(Shown("pnl_battery_saver_options"));
		// A fresh start leaves the touching slider at its full value of 1.
		Assert.Equal(1f, GameObject.Find("sli_touching_fps_slider").GetComponent<Slider>().value);

		// 0.01 reads 1, so the rate is kept at one or more. The idle slider at 0.5 reads 15.
		game.slider_change_touching_fps(0.01f);
		Assert.Equal("1", Text("txt_fps_touching_value"));
		game.slider_change_notouching_fps(0.5f);
		Assert.Equal("15", Text("txt_fps_notouching_value"));

		// Exit hides the panel and brings back the edit buttons. It shows both rates as
		// touching,idle and saves them to PlayerPrefs.
		game.user_clicked_exit_battery_saver_options();
		Assert.False(Shown("pnl_battery_saver_options"));
		Assert.True(Shown("btn_animation"));
		Assert.Equal("1,15", Text("lbl_battery_saver_options"));
		PlayerPrefs.path = PlayerPrefs.path; // reads the saved file back
		Assert.Equal(1, PlayerPrefs.GetInt("fpsTouching", 0));
		Assert.Equal(15, PlayerPrefs.GetInt("fpsNoTouching", 0));
	}

	[Fact]
	public void Frame_rate_drops_to_the_idle_rate_after_a_second_and_a_touch_or_playing_clip_keeps_it_up() {
		// Saved before the start, so the game reads an idle rate of 10.
		PlayerPrefs.SetInt("fpsNoTouching", 10);
		A_Game_Loop game = StartModel("zFemaleCard", 0);
		// With no touch and no clip playing, 40 frames bring the rate down to the idle 10.
		Frames(40);
		Assert.Equal(10, Application.targetFrameRate);
		// A touch that begins lifts the rate to 30 at once. After it ends, the rate drops again.
		Touch((0, TouchPhase.Began, 600, 300));
		Assert.Equal(30, Application.targetFrameRate);
		Touch((0, TouchPhase.Ended, 600, 300));
		Frames(40);
		Assert.Equal(10, Application.targetFrameRate);

		// A playing clip holds the rate at 30 even past the idle wait. The two frames let playback
		// start.
		game.clicked_animation();
		game.user_wants_to_play_animation(0);
		Frames(2);
		Assert.Equal(30, Application.targetFrameRate);
		Frames(40);
		Assert.Equal(30, Application.targetFrameRate);
	}

	[Fact]
	public void Options_panel_shows_the_tutorial_label_and_back_returns_to_the_edit_buttons() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// The options panel replaces the edit buttons, and fresh prefs leave the tutorial on.
		game.activate_options_panel();
		Assert.True(Shown("pnl_options"));
		Assert.False(Shown("btn_animation"));
		Assert.Equal("Tutorial: On", Text("lbl_tutorial"));

		// backmenu_cancel closes the options panel and restores the edit buttons.
		game.backmenu_cancel();
		Assert.False(Shown("pnl_options"));
		Assert.True(Shown("btn_animation"));
	}

	[Fact]
	public void With_the_tutorial_off_in_prefs_the_label_reads_off_and_the_tutorial_panel_stays_hidden() {
		// Saved before the start, so the game starts with the tutorial off.
		PlayerPrefs.SetInt("tutorial_is_on", 0);
		A_Game_Loop game = StartModel("zBearCard", 0);
		Assert.False(game.tutorial_is_on);
		Assert.Equal("Tutorial: Off", Text("lbl_tutorial"));
		Assert.False(Shown("pnl_tutorial"));
		// grid_button and the edit-button refresh, which advance the tutorial in a later test,
		// still leave its panel hidden.
		game.grid_button(true, 0);
		game.activate_edit_mode_buttons();
		Assert.False(Shown("pnl_tutorial"));
	}

	[Fact]
	public void The_tutorial_button_turns_the_tutorial_off_for_this_and_the_next_start() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.activate_options_panel();
		// Pressing the tutorial button turns the tutorial off at once and hides its panel. It also
		// saves 0 under tutorial_is_on, which the next start reads.
		game.user_hit_tutorial_button();
		Assert.Equal("Tutorial: Off", Text("lbl_tutorial"));
		Assert.False(Shown("pnl_tutorial"));
		PlayerPrefs.path = PlayerPrefs.path; // reads the saved file back
		Assert.Equal(0, PlayerPrefs.GetInt("tutorial_is_on", -1));
		Assert.False(StartModel("zBearCard", 0).tutorial_is_on);

		// The button toggles: pressed again on the game held in A_Game_Loop.persistant, it turns
		// the tutorial back on and shows the panel.
		A_Game_Loop.persistant.user_hit_tutorial_button();
		Assert.True(Shown("pnl_tutorial"));
		Assert.Equal("Tutorial: On", Text("lbl_tutorial"));
	}

	[Fact]
	public void Tutorial_moves_to_the_next_step_when_its_goal_is_met_and_skips_features_the_model_lacks() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Assert.True(Shown("pnl_tutorial"));
		// A new start with the tutorial on begins at step 1 of 34.
		Assert.StartsWith("1/34:", Text("lbl_tutorial_step"));

		game.tutorial_state = A_Game_Loop.tutorial_state_appearance_grid;
		// activate_edit_mode_buttons refreshes the step label: the grid state reads 32/34, and
		// once grid_button has been pressed the tutorial moves on to draw-edit, 33/34.
		game.activate_edit_mode_buttons();
		Assert.StartsWith("32/34:", Text("lbl_tutorial_step"));
		game.grid_button(true, 0);
		game.activate_edit_mode_buttons();
		Assert.Equal(A_Game_Loop.tutorial_state_drawedit, game.tutorial_state);
		Assert.StartsWith("33/34:", Text("lbl_tutorial_step"));

		// With the animation step's progress at 1, the next state is the background step, and the
		// states between are skipped for the bear.
		game.tutorial_state = A_Game_Loop.tutorial_state_animation_ok_or_cancel;
		game.tutorial_int_progress = 1;
		game.activate_edit_mode_buttons();
		Assert.Equal(A_Game_Loop.tutorial_state_appearance_background, game.tutorial_state);
	}

	[Fact]
	public void Joint_buttons_open_the_panel_and_show_the_joints_by_colour_only_in_edit_mode() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Private<BodyMove>(game, "player").selected_limb_index = 6;
		Renderer head = GameObject.Find("Head").GetComponent<Renderer>();
		Renderer jaw = GameObject.Find("Joe").GetComponent<Renderer>();
		// Outside edit mode the panel stays hidden, the Head joint shows and the Joe joint does
		// not.
		game.update_joint_panel();
		Assert.False(Shown("pnl_joint_options"));
		Assert.True(head.enabled);
		Assert.False(jaw.enabled);

		// In the show-joints tutorial state, button 0 opens the panel and counts as that step's
		// progress.
		game.tutorial_state = A_Game_Loop.tutorial_state_show_joints;
		game.user_hit_joint_button(0);
		Assert.True(Shown("pnl_joint_options"));
		Assert.Equal(1f, game.tutorial_int_progress);
		// Button 1 turns the blue joints on, showing Joe. Button 2 turns the yellow joints off,
		// hiding Head, the selected joint.
		game.user_hit_joint_button(1);
		Assert.True(Shown("img_joint_blue_on"));
		Assert.True(jaw.enabled);
		game.user_hit_joint_button(2);
		Assert.False(Shown("img_joint_yellow_on"));
		Assert.False(head.enabled);
		Assert.Equal("Hiding Selected Joint", Text("lbl_selection_info"));

		// The draw-edit button hides Joe again, since the joints show only in edit mode.
		game.user_hit_draw_edit_button(true);
		Assert.False(jaw.enabled);
	}
}
