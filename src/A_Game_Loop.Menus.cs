/*
 * Runs the app's menu layer: opening and closing the skins and animations showcase, the animation
 * control bar, the frame-rate battery-saver panel, the options and purchase panels, light colour
 * revert, and the background and platform pickers. Every panel and button is shown by setting its
 * scale to one and hidden by setting it to zero, so each screen first calls deactivate_all_buttons
 * and then scales up only what it needs. Shared flags such as animating_model, what_is_selected,
 * the menu-open booleans and the tutorial counters decide which screen
 * close_menu_and_resume_with_previous_state rebuilds. Entering the showcase stores model, camera
 * and scenery state once, and exit_showcase_scene restores it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class A_Game_Loop : MonoBehaviour {

    /// <summary>
    /// Builds one of two showcase views, animations when current_game_state is
    /// STATE_SHOWCASE_ANIMATIONS and skins otherwise. The method can run again while already in the
    /// showcase, for example when switching from skins to animations, so the saving below is
    /// guarded.
    /// </summary>
    public void open_showcase_scene() {
        deactivate_all_buttons ();
        // The flag is set at the end of this block and cleared only by exit_showcase_scene, so a
        // second call does not overwrite the saved pre-showcase state with the showcase's own
        // camera and model setup.
        if (!pre_showcase_state_saved) {
            temporarily_save_model_state ();
            temporarily_save_camera_state ();
            temporarily_save_platform_and_background_state ();
            // The model is moved to the card's starting pose only after its old state has been
            // stored, so exit can put it back.
            player.transform.position = ModelCard.starting_position;
            player.transform.rotation = ModelCard.starting_rotation;
            // Platform and background were saved just above, so they can be changed freely here
            // and restored on exit.
            set_platform (-1, false);
            if (Game.current.water_is_on) {
                cam.GetComponent<CamControl> ().disable_water ();
            }
            cam.GetComponent<CamControl> ().set_showcase_background ();
            pre_showcase_state_saved = true;
        }
        // Hidden panels are scaled to zero rather than deactivated, which keeps them findable,
        // since GameObject.Find only returns active objects.
        GameObject.Find ("pnl_showcase").transform.localScale = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_showcase_back").transform.localScale = new Vector3 (1f, 1f, 1f);
        if (current_game_state == STATE_SHOWCASE_ANIMATIONS) {
            Camera.main.transform.position = ModelCard.camera_showcase_animations_position;
            Camera.main.transform.rotation = ModelCard.camera_showcase_animations_rotation;
            Camera.main.GetComponent<Camera> ().fieldOfView = ModelCard.camera_showcase_animations_fov;
            // The animations view always resets skin option 1 to 0 before playing.
            set_skin_option_1 (0);
            // The clip index is zero-based but shown one-based, and the clip's name comes from the
            // label object named after it. Example: animation_current_clip 2 with 5 names gives
            // "Playing Animation 3 / 5: " plus the text of lbl_anim_2.
            set_selection_info_message ("Playing Animation " + (animation_current_clip + 1) + " / " + ModelCard.animation_name.Length + ": " + GameObject.Find ("lbl_anim_" + animation_current_clip).GetComponent<Text> ().text, true, true);
            animating_model = 1; 
            animation_is_playing = true;
            // Looping is forced off on entry, and the loop label is set to match so the button and
            // flag agree.
            animation_is_looping = false;
            GameObject.Find ("lbl_animation_loop").GetComponent<Text> ().text = "Loop: Off";
            player.anim.enabled = true;
            GameObject.Find ("lbl_showcase_title").GetComponent<Text> ().text = "View Animations";
            GameObject.Find ("lbl_showcase_salescopy").GetComponent<Text> ().text = ModelCard.showcase_animations_salescopy;
            GameObject.Find ("btn_animation_loop").transform.localScale  = new Vector3 (1f, 1f, 1f);
            GameObject.Find ("btn_animation_previous").transform.localScale  = new Vector3 (1f, 1f, 1f);
            GameObject.Find ("btn_animation_next").transform.localScale  = new Vector3 (1f, 1f, 1f);
            // The animations view swaps the view-other button for the return button. The skins
            // view below does the reverse.
            GameObject.Find ("btn_showcase_viewother").transform.localScale  = Vector3.zero;
            GameObject.Find ("btn_showcase_return").transform.localScale  = new Vector3 (1f, 1f, 1f);
        }
        else {
            Camera.main.transform.position = ModelCard.camera_showcase_skins_position;
            Camera.main.transform.rotation = ModelCard.camera_showcase_skins_rotation;
            Camera.main.GetComponent<Camera> ().fieldOfView = ModelCard.camera_showcase_skins_fov;
            // The skins view always starts from clip 0 at frame 0 with playback stopped, so the
            // model holds a still pose while skins are changed.
            animation_current_clip = 0;
            animation_frame = 0f;
            animating_model = 1; 
            animation_is_playing = false;
            animation_is_looping = false;
            player.anim.enabled = true;
            GameObject.Find ("lbl_showcase_title").GetComponent<Text> ().text = "View Skins";
            GameObject.Find ("lbl_showcase_salescopy").GetComponent<Text> ().text = ModelCard.showcase_skins_salescopy;
            if (ModelCard.uses_skin_option_1) {
                GameObject.Find ("btn_skin_option_1").transform.localScale  = new Vector3 (1f, 1f, 1f);
                GameObject.Find ("pnl_skin_option_1").transform.localScale  = new Vector3 (1f, 1f, 1f);
                // Only skin option 1 opens its panel by default. Options 2 and 3 just get their
                // buttons, and each is shown only when the model card uses that option.
                skin_option_1_menu_is_open = true;
            }
            if (ModelCard.uses_skin_option_2) {
                GameObject.Find ("btn_skin_option_2").transform.localScale  = new Vector3 (1f, 1f, 1f);
            }
            if (ModelCard.uses_skin_option_3) {
                GameObject.Find ("btn_skin_option_3").transform.localScale  = new Vector3 (1f, 1f, 1f);
            }
            GameObject.Find ("btn_showcase_viewother").transform.localScale  = new Vector3 (1f, 1f, 1f);
            GameObject.Find ("btn_showcase_return").transform.localScale  = Vector3.zero;
            // The view-other button in the skins view leads to the animations view, so its label
            // is set here.
            GameObject.Find ("lbl_showcase_viewother").GetComponent<Text> ().text = "View Animations";
        }
    }
    /// <summary>
    /// Leaves the showcase. It does nothing in the scene with build index 0, and restoring only
    /// happens if open_showcase_scene saved state first.
    /// </summary>
    public void exit_showcase_scene() {
        if (SceneManager.GetActiveScene ().buildIndex != 0) {
            if (pre_showcase_state_saved) {
                // The model is restored by a coroutine, so it may finish over later frames, while
                // the state, camera and platform below are restored at once.
                StartCoroutine (revert_to_previous_model_state ());
                animating_model = 0;
                activate_edit_mode_buttons ();
                ChangeCurrentGameState (STATE_ADJUSTING_MODEL);
                animation_is_playing = false;
                load_temporarily_saved_camera_state ();
                load_temporarily_saved_platform_and_background_state ();
                // Clearing the flag lets the next open_showcase_scene save fresh state.
                pre_showcase_state_saved = false;
            }
            // Without the full version, skins chosen in the showcase are reset to option 0 on
            // leaving. The clip index is reset too, so the next showcase starts at clip 0.
            if (!ModelCard.user_bought_full_version) {
                if (ModelCard.uses_skin_option_1) set_skin_option_1 (0);
                if (ModelCard.uses_skin_option_2) set_skin_option_2 (0);
                if (ModelCard.uses_skin_option_3) set_skin_option_3 (0);
                animation_current_clip = 0; //reset to animation 1 for next time.
            }
        }
    }
    /// <summary>
    /// Rebuilds the animation control bar. close_menu_and_resume_with_previous_state calls it
    /// whenever animating_model is not 0.
    /// </summary>
    public void activate_animation_buttons() {
        deactivate_all_buttons ();
        GameObject.Find ("lbl_animation").GetComponent<Text> ().text = "OK";
        // The animator is re-enabled only when animation mode was already on. Panels such as the
        // battery-saver and options panels turn it off while they are open.
        if (animating_model == 1) player.anim.enabled = true;
        // Because the playing flag is cleared here, the next check takes its else branch and the
        // labels read Play and Frame Control.
        animating_model = 1; animation_is_playing = false;
        if (animation_is_playing) {
            GameObject.Find ("lbl_animation_playpause").GetComponent<Text> ().text = "Pause";
            GameObject.Find ("lbl_animation_speedcontrol").GetComponent<Text> ().text = "Speed Control";
        }
        else {
            GameObject.Find ("lbl_animation_playpause").GetComponent<Text> ().text = "Play";
            GameObject.Find ("lbl_animation_speedcontrol").GetComponent<Text> ().text = "Frame Control";
        }
        if (animation_is_looping) GameObject.Find ("lbl_animation_loop").GetComponent<Text> ().text = "Loop: On";
        else GameObject.Find ("lbl_animation_loop").GetComponent<Text> ().text = "Loop: Off";
        GameObject.Find ("pnl_animation_menu").transform.localScale  = new Vector3 (1f, 1f, 1f);
        // Restores the list's saved scroll position so reopening the menu shows the same part of
        // the clip list.
        GameObject.Find ("pnl_animation_menu").GetComponent<ScrollRect> ().verticalNormalizedPosition = animation_scroll_position;
        GameObject.Find ("btn_animation").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_loop").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_previous").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_next").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_playpause").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_speedcontrol").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_animation_cancel").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_CameraFOV").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_CameraRotate").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_CameraSpin").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_CameraDistance").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_Camera_Pan").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_Joint").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_grid").transform.localScale  = new Vector3 (1f, 1f, 1f);
        GameObject.Find ("btn_options").transform.localScale  = new Vector3 (1f, 1f, 1f);
        // The tutorial panel was hidden by deactivate_all_buttons, so it is shown again here and
        // its state refreshed.
        if (tutorial_is_on) {
            GameObject.Find ("pnl_tutorial").transform.localScale  = new Vector3 (1f, 1f, 1f);
            update_current_tutorial_state ();
        }
    }

    #region display functions

        #region Change Buttons Displayed on the Button Banner

    public void activate_color_picker_menu() {
        GameObject.Find ("pnl_color_picker").transform.localScale  = new Vector3 (1f, 1f, 1f);
    }
    //fps options menu
    public void activate_battery_saver_panel() {
        // Opens the frame-rate panel. The animator is stopped while it is open and restarted by
        // activate_animation_buttons on close.
        deactivate_all_buttons ();
        if (animating_model == 1) player.anim.enabled = false;
        GameObject.Find ("pnl_battery_saver_options").transform.localScale  = new Vector3 (1f, 1f, 1f);
        // Loads the saved frame rates from PlayerPrefs, keyed fpsTouching and fpsNoTouching.
        fps_touching = PlayerPrefs.GetInt ("fpsTouching", 30);
        fps_notouching = PlayerPrefs.GetInt ("fpsNoTouching", 30);
        GameObject.Find ("txt_fps_touching_value").GetComponent<Text> ().text = fps_touching.ToString ();
        GameObject.Find ("txt_fps_notouching_value").GetComponent<Text> ().text = fps_notouching.ToString ();
        // Sliders work in fractions of 30 fps, divided by the float 30f to avoid integer division.
        // Example: 15 fps gives 0.5 and 30 fps gives 1.
        GameObject.Find ("sli_touching_fps_slider").GetComponent<Slider> ().value = fps_touching/30f;
        GameObject.Find ("sli_notouching_fps_slider").GetComponent<Slider> ().value = fps_notouching/30f;
    }
    /// <summary>
    /// Turns the slider fraction back into whole fps. Example: 0.5 gives 15, and 0.01 rounds to 0,
    /// which is raised to 1 so the rate is never zero.
    /// </summary>
    public void slider_change_touching_fps(float value) {
        fps_touching = Mathf.RoundToInt (value * 30f);
        if (fps_touching == 0) fps_touching = 1;
        GameObject.Find ("txt_fps_touching_value").GetComponent<Text> ().text = fps_touching.ToString ();
    }
    /// <summary>
    /// Same mapping as the touching slider: value times 30, rounded, with a minimum of 1.
    /// </summary>
    public void slider_change_notouching_fps(float value) {
        fps_notouching = Mathf.RoundToInt (value * 30f);
        if (fps_notouching == 0) fps_notouching = 1;
        GameObject.Find ("txt_fps_notouching_value").GetComponent<Text> ().text = fps_notouching.ToString();
    }
    /// <summary>
    /// Commits both rates. The summary label shows them comma-separated, for example "30,10", and
    /// PlayerPrefs.Save writes them out before the previous screen is rebuilt.
    /// </summary>
    public void user_clicked_exit_battery_saver_options() {
        GameObject.Find ("lbl_battery_saver_options").GetComponent<Text> ().text = fps_touching.ToString() + "," + fps_notouching.ToString();
        PlayerPrefs.SetInt ("fpsTouching", fps_touching);
        PlayerPrefs.SetInt ("fpsNoTouching", fps_notouching);
        PlayerPrefs.Save ();
        close_menu_and_resume_with_previous_state ();
    }
    /// <summary>
    /// The options panel also stops the animator, and it refreshes the tutorial label so it matches
    /// tutorial_is_on when shown.
    /// </summary>
    public void activate_options_panel() {
        deactivate_all_buttons ();
        if (animating_model == 1) player.anim.enabled = false;
        GameObject.Find ("pnl_options").transform.localScale  = new Vector3 (1f, 1f, 1f);
        update_tutorial_button_label ();
    }
    public void update_tutorial_button_label() {
        if (tutorial_is_on) {
            GameObject.Find ("lbl_tutorial").GetComponent<Text> ().text = "Tutorial: On";
        }
        else {
            GameObject.Find ("lbl_tutorial").GetComponent<Text> ().text = "Tutorial: Off";
        }
    }
    /// <summary>
    /// Pauses playback through the persistant instance before the purchase panel covers the screen,
    /// and sets STATE_IN_APP_PURCHASE_MENU directly.
    /// </summary>
    public void open_in_app_purchase_menu() {
        if (persistant.animation_is_playing) persistant.pause_animation_for_menus ();
        current_game_state = STATE_IN_APP_PURCHASE_MENU;
        deactivate_all_buttons ();
        GameObject.Find ("pnl_purchase_menu").transform.localScale  = new Vector3 (1f, 1f, 1f);
    }
    public void close_in_app_purchase_menu() {
        close_menu_and_resume_with_previous_state ();
    }
    /// <summary>
    /// Rebuilds whichever screen the flags describe. In animation mode it returns to the animation
    /// bar. Otherwise the adjustable-features menu comes first, then edit mode, then draw mode.
    /// </summary>
    public void close_menu_and_resume_with_previous_state() {
        ChangeCurrentGameState (STATE_ADJUSTING_MODEL);
        if (animating_model == 0) {
            if (adjustable_features_menu_is_on) activate_adjustable_features_menu ();
            else if (model_edit_mode) activate_edit_mode_buttons ();
            else activate_draw_mode_buttons ();
        }
        else activate_animation_buttons ();
    }
    /// <summary>
    /// Hides every panel and button on the banner by zero scale and resets the open flags it owns.
    /// Each show method calls this first, then scales up its own items.
    /// </summary>
    public void deactivate_all_buttons() {
        // Closing the colour picker also clears color_change_menu_open, so a later colour action
        // does not treat it as open.
        minimize_color_picker ();
        GameObject.Find ("pnl_SaveScreenshot").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_rename_file").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_tutorial").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_purchase_menu").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_selection_info").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_information_notification").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_options").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_SaveScreenshot").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_animation_menu").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_battery_saver_options").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_SaveScreenshot").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_draw_edit").transform.localScale  = Vector3.zero; 
        GameObject.Find ("btn_Deselect").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Joint").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_joint_options").transform.localScale  = Vector3.zero;
        joint_menu_is_open = false;
        GameObject.Find ("btn_grid").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_options").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Rotate").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Limb_Roll").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_link_model_to_platform_on_off").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_options").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_background").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_platform").transform.localScale  = Vector3.zero;
        GameObject.Find("btn_skin_option_1").transform.localScale  = Vector3.zero;
        GameObject.Find("btn_skin_option_2").transform.localScale  = Vector3.zero;
        GameObject.Find("btn_skin_option_3").transform.localScale  = Vector3.zero;
        // Background, platform and skin panels are closed through their own helper, which also
        // clears their open flags.
        deactivate_all_background_and_skin_panels ();
        GameObject.Find ("btn_CameraFOV").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_CameraRotate").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_CameraSpin").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Camera_Pan").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_CameraDistance").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_light_0").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_light_1").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_light_2").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_light_3").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_ModelSelect").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Adjust_Selected").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_reset_all_adjf").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_Lever_Switch").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_animation_menu").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_loop").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_previous").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_next").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_playpause").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_speedcontrol").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_animation_cancel").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_adjustable_features").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_adjustable_features").transform.localScale  = Vector3.zero;
        GameObject.Find ("pnl_showcase").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_showcase_back").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_showcase_viewother").transform.localScale  = Vector3.zero;
        GameObject.Find ("btn_showcase_return").transform.localScale  = Vector3.zero;

        // The four light controls are hidden through their own show method rather than by scale.
        light_control_0.show (false);
        light_control_1.show (false);
        light_control_2.show (false);
        light_control_3.show (false);

    }
    /// <summary>
    /// Closes every appearance sub-panel and clears its flag. The toggles in the background and
    /// platform handlers rely on these flags matching what is on screen.
    /// </summary>
    public void deactivate_all_background_and_skin_panels() {
        GameObject.Find ("pnl_background").transform.localScale  = Vector3.zero;
        background_menu_is_open = false;
        GameObject.Find ("pnl_background_color_picker").transform.localScale  = Vector3.zero;
        background_color_menu_is_open = false;
        GameObject.Find ("pnl_platform").transform.localScale  = Vector3.zero;
        platform_menu_is_open = false;
        GameObject.Find ("pnl_skin_option_1").transform.localScale  = Vector3.zero;
        skin_option_1_menu_is_open = false;
        GameObject.Find ("pnl_skin_option_2").transform.localScale  = Vector3.zero;
        skin_option_2_menu_is_open = false;
        GameObject.Find ("pnl_skin_option_3").transform.localScale  = Vector3.zero;
        skin_option_3_menu_is_open = false;
        skin_option_upgrade_is_open = false;
    }
    /// <summary>
    /// Always returns to the edit-mode buttons, whatever mode was active before the options panel
    /// opened.
    /// </summary>
    public void backmenu_cancel() {
        GameObject.Find ("pnl_options").transform.localScale  = Vector3.zero;
        activate_edit_mode_buttons ();
    }
    /// <summary>
    /// Puts the selected light back to color_previous. Selections 2 to 5 map to lights 0 to 3, and
    /// any other selection changes no light but still restores the button.
    /// </summary>
    public void switch_to_previous_color() {
        if (what_is_selected == 2) {
            light_control_0.set_color (color_previous);
            GameObject.Find ("spr_color_change").GetComponent<Image> ().color = color_previous;
        }
        if (what_is_selected == 3) {
            light_control_1.set_color (color_previous);
            GameObject.Find ("spr_color_change").GetComponent<Image> ().color = color_previous;
        }
        if (what_is_selected == 4) {
            light_control_2.set_color (color_previous);
            GameObject.Find ("spr_color_change").GetComponent<Image> ().color = color_previous;
        }
        if (what_is_selected == 5) {
            light_control_3.set_color (color_previous);
            GameObject.Find ("spr_color_change").GetComponent<Image> ().color = color_previous;
        }
        GameObject.Find ("lbl_color_change").GetComponent<Text> ().text = "Color";
        GameObject.Find("btn_color_change").transform.localScale  = new Vector3(1f, 1f, 1f);
        // Counts this press toward the tutorial's new-or-revert step.
        if (tutorial_is_on && tutorial_state == tutorial_state_light_new_or_revert) tutorial_int_progress += 1;
    }
    public void minimize_color_picker() {
        color_change_menu_open = false;
        GameObject.Find ("pnl_color_picker").transform.localScale  = Vector3.zero;
        GameObject.Find("btn_color_change").transform.localScale  = Vector3.zero;
    }
    /// <summary>
    /// Clears the model's selection, sets the adjust target to 0 and hides the deselect button.
    /// </summary>
    public void deselect() {
        player.deselect ();
        user_selected_to_adjust (0);
        show_deselect(false);
        if (A_Game_Loop.persistant.tutorial_is_on && A_Game_Loop.persistant.tutorial_state == tutorial_state_limb_deselect) A_Game_Loop.persistant.tutorial_int_progress++; //you're doing the tutorial, and the user just pressed deselect
    }
    public void show_deselect(bool b) {
        if (b) GameObject.Find ("btn_Deselect").transform.localScale  = new Vector3 (1f, 1f, 1f);
        else GameObject.Find ("btn_Deselect").transform.localScale  = Vector3.zero;
    }
    #endregion

        #region Backgrounds

    /// <summary>
    /// Records the chosen background index, then has the camera control apply it.
    /// </summary>
    public void set_background(int value) {
        current_background = value; 
        cam_control.change_background (value);
    }

    /// <summary>
    /// Toggles the background panel. Opening it clears the adjust target and reads the camera's
    /// current colour as HSV, so the swatch and label start from what is on screen.
    /// </summary>
    public void user_hit_background_button() {
        if (!background_menu_is_open) {
            set_selection_info_message ("Background Options", true, true);
            user_selected_to_adjust (0);
            deactivate_all_background_and_skin_panels ();
            current_background_color = Camera.main.backgroundColor;
            Color.RGBToHSV (current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
            GameObject.Find ("spr_background_color").GetComponent<Image> ().color = current_background_color;
            GameObject.Find ("pnl_background").transform.localScale  = new Vector3 (1f, 1f, 1f); // activate the background buttons
            GameObject.Find ("lbl_background_color_change").GetComponent<Text> ().text = "Custom";
            // Keeps the label readable on its swatch. Example: a dark grey with brightness 0.2
            // gets white text, and a light colour with brightness 0.8 gets black.
            if (current_background_value < 0.5f) GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.white;
            else GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.black;
            background_menu_is_open = true;
        }
        else {
            deactivate_all_background_and_skin_panels ();
        }
        // The tutorial step counts both opening and closing presses.
        if (tutorial_is_on) {
            if (tutorial_state == tutorial_state_appearance_background) tutorial_int_progress += 1;
        }
    }
    /// <summary>
    /// Opens the custom-colour picker only when it is closed. Its two parameters are not read here.
    /// </summary>
    public void user_hit_background_color_button(bool user_actually_pressed, int i) {
        if (!background_color_menu_is_open) {
            set_background (3); //this is also the select option for the custom color
            GameObject.Find ("pnl_background_color_picker").transform.localScale  = new Vector3 (1f, 1f, 1f); //activate the color picker
            background_color_menu_is_open = true;
            // Keeps the colour from before editing, so the revert button can restore it and its
            // swatch can show it.
            previous_background_color = current_background_color;
            GameObject.Find ("spr_background_color_revert").GetComponent<Image> ().color = previous_background_color; // this changes the color
            Color.RGBToHSV (previous_background_color, out color_h, out color_s, out color_v); //save the color as HSV
                               //check brightness of previous
            if (color_v < 0.5f) GameObject.Find("lbl_background_color_revert").GetComponent<Text>().color = Color.white;
            else GameObject.Find("lbl_background_color_revert").GetComponent<Text>().color = Color.black;

            GameObject.Find ("lbl_background_color_change").GetComponent<Text> ().text = "OK";
            // Recomputes color_h, color_s and color_v from current_background_color, which equals
            // the saved colour at this point, then tints the slider sprites.
            set_values_and_colors_of_background_color_sliders ();

            //saturation of 1 does not work
            if (color_s > 0.999f) color_s = 0.999f;
            // Keeps saturation strictly inside 0 to 1 before setting the slider. Example: a grey
            // with saturation 0 is set to 0.001.
            if (color_s < 0.001f) color_s = 0.001f;
            GameObject.Find ("sli_background_hue_slider").GetComponent<Slider> ().value = color_h;
            GameObject.Find ("sli_background_saturation_slider").GetComponent<Slider> ().value = color_s;
            GameObject.Find ("sli_background_value_slider").GetComponent<Slider> ().value = color_v;
        }
    }
    public void set_background_color_color() {
        GameObject.Find ("spr_background_color").GetComponent<Image> ().color = current_background_color;
    }
    /// <summary>
    /// Derives slider tints from the current background. The saturation sprite gets the pure hue at
    /// full saturation and brightness. The value sprite gets hue and saturation at full brightness.
    /// Example: hue 0 with saturation 0.5 gives red for saturation and (1, 0.5, 0.5) for value.
    /// </summary>
    public void set_values_and_colors_of_background_color_sliders() {
        Color.RGBToHSV (current_background_color, out color_h, out color_s, out color_v); //save the color as HSV
        //check brightness of previous
        if (color_v < 0.5f) GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.white;
        else GameObject.Find("lbl_background_color_change").GetComponent<Text>().color = Color.black;
        color_hue = Color.HSVToRGB (color_h, 1f, 1f);
        color_value = Color.HSVToRGB (color_h, color_s, 1f);
        GameObject.Find ("spr_value_color_background").GetComponent<Image> ().color = color_value;
        GameObject.Find ("spr_saturation_color_background").GetComponent<Image> ().color = color_hue;
    }
    /// <summary>
    /// The colour is restored only when the adjust target is 0. In every case the button label
    /// returns to Custom and all appearance panels close.
    /// </summary>
    public void user_hit_background_color_revert_button() {
        if (what_is_selected == 0) {
            current_background_color = previous_background_color;
            Camera.main.backgroundColor = current_background_color;
            GameObject.Find ("spr_background_color").GetComponent<Image> ().color = current_background_color;
            set_values_and_colors_of_background_color_sliders ();
        }
        GameObject.Find ("lbl_background_color_change").GetComponent<Text> ().text = "Custom";
        deactivate_all_background_and_skin_panels ();
    }
    /// <summary>
    /// Sets the background by index, with no menu toggling.
    /// </summary>
    public void user_hit_background_select_button(int i) {
        set_background (i);
    }
    /// <summary>
    /// Toggles platform editing through the adjust target. Target 7 means the platform is being
    /// adjusted, so pressing again sets the target back to 0 and marks the menu closed.
    /// </summary>
    public void user_hit_platform_button() {
        if (what_is_selected == 7) { //is already selected
            user_selected_to_adjust (0);
            platform_menu_is_open = false;
        }
        else {
            user_selected_to_adjust (7);
            platform_menu_is_open = true;
        }
        // The tutorial platform step advances on every press, whether it opens or closes the menu.
        if (tutorial_is_on) {
            if (tutorial_state == tutorial_state_appearance_platform) tutorial_int_progress += 1;
        }
    }
#endregion
    #endregion
}
