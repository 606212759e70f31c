/*
 * Handles the editing screen's UI events as one part of a partial MonoBehaviour. It recolours the
 * selected light or the camera background through hue, saturation and value sliders, opens the
 * adjustable-features menu with a fixed camera pose, and drives animation playback by setting the
 * animator's normalized time from animation_frame. Shared fields carry the state between handlers:
 * what_is_selected picks the target, color_new and color_h/s/v hold the colour being edited, and
 * animation_frame, animation_current_clip and animation_speed describe playback. The picker must
 * be opened by user_clicked_color_change before the sliders edit color_new, and a second click
 * commits the colour. Camera, bone and clip state are saved into Game.current or tempsave fields
 * before a menu changes them, and restored when it closes or is cancelled.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Linq.Expressions;
using System.Collections.Generic;

public partial class A_Game_Loop : MonoBehaviour {

	/// <summary>
	/// Shows the platform-adjust controls by setting their scale to one. Hidden controls sit at
	/// scale zero, which keeps them reachable by GameObject.Find, since that call only returns
	/// active objects.
	/// </summary>
	public void activate_platform_adjust_buttons_switch() {
		GameObject.Find("img_adjust_angle").transform.localScale = Vector3.one;
		GameObject.Find("btn_Lever_Switch").transform.localScale = Vector3.one;
		GameObject.Find("img_distance_joint").transform.localScale = Vector3.one;
		GameObject.Find("lbl_Adjust_Selected").GetComponent<Text>().text = "Platform Angle";
		
		GameObject.Find("img_adjust_angle").transform.localScale = Vector3.one;
		GameObject.Find("img_distance_joint").transform.localScale = Vector3.one;
		set_selection_info_message("Universal Joint Active", true,true);
		GameObject.Find("btn_link_model_to_platform_on_off").transform.localScale = Vector3.one;
		GameObject.Find("btn_background").transform.localScale = Vector3.one;
		update_link_model_to_platform_status();
	}
	/// <summary>
	/// Draws the four light buttons and the model and platform selectors in their off state through
	/// draw_button_state(false).
	/// </summary>
	private void deactivate_all_light_buttons() {
		GameObject.Find("btn_light_0").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_1").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_2").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_light_3").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_ModelSelect").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);
		GameObject.Find("btn_platform").GetComponent<PlaySceneButtonCtrl>().draw_button_state(false);

	}
	/// <summary>
	/// Works as a toggle. When the picker is open, it commits color_new to the light chosen by
	/// what_is_selected (2 to 5 map to light_control_0 to light_control_3), updates the swatch and
	/// that light's icon, then hides the panel. When the picker is closed, it seeds color_new and
	/// color_previous from the light and positions the sliders to match.
	/// </summary>
	public void user_clicked_color_change() {
		if(color_change_menu_open == true) {
			if(what_is_selected == 2) {
				light_control_0.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
				GameObject.Find("img_light_0").GetComponent<Image>().color = color_new;
			}
			if(what_is_selected == 3) {
				light_control_1.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
				GameObject.Find("img_light_1").GetComponent<Image>().color = color_new;
			}
			if(what_is_selected == 4) {
				light_control_2.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
				GameObject.Find("img_light_2").GetComponent<Image>().color = color_new;
			}
			if(what_is_selected == 5) {
				light_control_3.set_color(color_new);
				GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
				GameObject.Find("img_light_3").GetComponent<Image>().color = color_new;
			}
			// Setting the panel's scale to zero hides it, and the label goes back to "Color" so
			// the next click takes the opening branch.
			color_change_menu_open = false;
			GameObject.Find("pnl_color_picker").transform.localScale = Vector3.zero;
			GameObject.Find("lbl_color_change").GetComponent<Text>().text = "Color";
			GameObject.Find("btn_color_change").transform.localScale = Vector3.one;
		} else {
			// For any selection outside 2 to 5, color_new keeps whatever value it last held, and
			// the sliders are seeded from that value.
			if(what_is_selected == 2) {
				set_selection_info_message("Sun Color Options", true, true);
				color_new = light_control_0.get_color();
				color_previous = color_new;
			}
			if(what_is_selected == 3) {
				set_selection_info_message("Light 1 Color Options", true, true);
				color_new = light_control_1.get_color();
				color_previous = color_new;
			}
			if(what_is_selected == 4) {
				set_selection_info_message("Light 2 Color Options", true, true);
				color_new = light_control_2.get_color();
				color_previous = color_new;
			}
			if(what_is_selected == 5) {
				set_selection_info_message("Light 3 Color Options", true, true);
				color_new = light_control_3.get_color();
				color_previous = color_new;
			}
			GameObject.Find("spr_color_previous").GetComponent<Image>().color = color_new;
			// color_hue is the hue at full saturation and value, used to tint the brightness
			// sprite. For example, orange (1, 0.5, 0) gives h ≈ 0.083, s = 1 and v = 1.
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
			color_hue = Color.HSVToRGB(color_h, 1, 1);
			GameObject.Find("sli_hue_slider").GetComponent<Slider>().value = color_h;
			// The saturation slider is stored inverted as 1 − s, so s = 0.25 puts the slider at
			// 0.75. slider_change_saturation undoes this with color_s = 1 − sat.
			GameObject.Find("sli_saturation_slider").GetComponent<Slider>().value = 1 - color_s;
			GameObject.Find("spr_color_brightness").GetComponent<Image>().color = color_hue;//HSVToRGB(h,1,1)
			color_change_menu_open = true;
			GameObject.Find("lbl_color_change").GetComponent<Text>().text = "New";
			GameObject.Find("pnl_color_picker").transform.localScale = Vector3.one;
		}
		// The light colour and new-or-revert tutorial steps each advance on any click here, whether the click opens the
		// picker or commits a colour.
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_light_color) {
				tutorial_int_progress++;
			}
			if(tutorial_state == tutorial_state_light_new_or_revert) {
				tutorial_int_progress++;
			}
		}
	}
	
	/// <summary>
	/// With the background selected (0), it reads the background's current HSV, replaces the hue,
	/// clamps saturation and value to [0.001, 0.999], rebuilds the colour, and applies it to the
	/// camera and the swatch. RGBToHSV returns hue 0 whenever saturation or value is 0, so keeping
	/// both off zero lets the slider's hue survive the next read-back. For example, grey (0.5, 0.5,
	/// 0.5) with the slider at 0.6 becomes s = 0.001, a near-grey whose hue still reads as 0.6.
	/// </summary>
	public void slider_change_hue(float hue) {
		Debug.Log("ADJUSTING HUE");
		if( what_is_selected == 0) {
			set_selection_info_message("Background Hue", true, userinitialmouse);
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			current_background_hue = hue;
			
			if(current_background_value > 0.999f) {current_background_value = 0.999f;}
			if(current_background_value < 0.001f) {current_background_value = 0.001f;}
			if(current_background_saturation > 0.999f) {current_background_saturation = 0.999f;}
			if(current_background_saturation < 0.001f) {current_background_saturation = 0.001f;}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color;
			set_values_and_colors_of_background_color_sliders();
		}else {
			// For lights, only the hue comes from the slider. Saturation is kept from color_new,
			// raised to 0.001 so a white light keeps the hue for the saturation handler's read,
			// and value is forced to 1, so the light colours built here are always at full
			// brightness.
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
			color_h = hue;
			if(color_s < 0.001f) {color_s = 0.001f;}
			color_hue = Color.HSVToRGB(color_h, 1, 1);
			GameObject.Find("spr_color_brightness").GetComponent<Image>().color = color_hue;//HSVToRGB(h,1,1)
			color_new = Color.HSVToRGB(color_h, color_s, 1);
			GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
		} 
		// These blocks run after either branch. For selections 2 to 5, each slider move applies
		// the colour to the light at once, before the commit click reapplies it.
		if(what_is_selected == 2) {
			set_selection_info_message("Sun Color", true, true);
			light_control_0.set_color(color_new);
			GameObject.Find("img_light_0").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 3) {
			set_selection_info_message("Light 1 Color", true, true);
			light_control_1.set_color(color_new);
			GameObject.Find("img_light_1").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 4) {
			set_selection_info_message("Light 2 Color", true, true);
			light_control_2.set_color(color_new);
			GameObject.Find("img_light_2").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 5) {
			set_selection_info_message("Light 3 Color", true, true);
			light_control_3.set_color(color_new);
			GameObject.Find("img_light_3").GetComponent<Image>().color = color_new;
		}
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_light_sliders) {
				tutorial_int_progress++;
			}
		}
	}
	/// <summary>
	/// Follows the same pattern as the hue handler. The background branch replaces saturation after
	/// reading the current HSV and clamps it. The light branch converts the inverted slider back
	/// and rebuilds the colour at value 1.
	/// </summary>
	public void slider_change_saturation(float sat) {
		Debug.Log("ADJUSTING SATURATION");
		if(what_is_selected == 0) {
			set_selection_info_message("Background Saturation", true, userinitialmouse);
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			current_background_saturation = sat; 
			if(current_background_value > 0.999f) {current_background_value = 0.999f;}
			if(current_background_value < 0.001f) {current_background_value = 0.001f;}
			if(current_background_saturation > 0.999f) {current_background_saturation = 0.999f;}
			if(current_background_saturation < 0.001f) {current_background_saturation = 0.001f;}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color;
			set_values_and_colors_of_background_color_sliders();
		} else {
			Color.RGBToHSV(color_new, out color_h, out color_s, out color_v);
			// color_hue is taken from the existing hue. A saturation change leaves the hue
			// unchanged, so the brightness tint stays valid.
			color_hue = Color.HSVToRGB(color_h, 1, 1);
			GameObject.Find("spr_color_brightness").GetComponent<Image>().color = color_hue;//HSVToRGB(h,1,1)
			// The slider is inverted back: slider 0.2 gives color_s 0.8. Slider 1 gives 0, which
			// is clamped to 0.001 so the hue can still be recovered when color_new is read again.
			color_s = 1 - sat;
			if(color_s > 0.999f) {color_s = 0.999f;}
			if(color_s < 0.001f) {color_s = 0.001f;}
			color_new = Color.HSVToRGB(color_h, color_s, 1);
			GameObject.Find("spr_color_change").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 2) {
			set_selection_info_message("Sun Saturation", true, true);
			light_control_0.set_color(color_new);
			GameObject.Find("img_light_0").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 3) {
			set_selection_info_message("Light 1 Saturation", true, true);
			light_control_1.set_color(color_new);
			GameObject.Find("img_light_1").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 4) {
			set_selection_info_message("Light 2 Saturation", true, true);
			light_control_2.set_color(color_new);
			GameObject.Find("img_light_2").GetComponent<Image>().color = color_new;
		}
		if(what_is_selected == 5) {
			set_selection_info_message("Light 3 Saturation", true, true);
			light_control_3.set_color(color_new);
			GameObject.Find("img_light_3").GetComponent<Image>().color = color_new;
		}
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_light_sliders) {
				tutorial_int_progress++;
			}
		}
	}
	/// <summary>
	/// Only the background has a branch here. With a light selected, this call changes no colour;
	/// light colours stay at value 1 as the hue and saturation handlers build them.
	/// </summary>
	public void slider_change_value(float val) {
		Debug.Log("ADJUSTING VALUE");
		if(what_is_selected == 0) {
			set_selection_info_message("Background Color Value", true, userinitialmouse);
			Color.RGBToHSV(current_background_color, out current_background_hue, out current_background_saturation, out current_background_value);
			current_background_value = val; 
			if(current_background_value > 0.999f) {current_background_value = 0.999f;}
			if(current_background_value < 0.001f) {current_background_value = 0.001f;}
			if(current_background_saturation > 0.999f) {current_background_saturation = 0.999f;}
			if(current_background_saturation < 0.001f) {current_background_saturation = 0.001f;}
			
			current_background_color = Color.HSVToRGB(current_background_hue,current_background_saturation,current_background_value);
			Camera.main.backgroundColor = current_background_color;
			GameObject.Find("spr_background_color").GetComponent<Image>().color = current_background_color;
			set_values_and_colors_of_background_color_sliders();
		}
		// The tutorial's slider step advances from any of the three slider handlers.
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_light_sliders) {
				tutorial_int_progress++;
			}
		}
	}
	
	//////////////////////////////////////////////////////////// ADJUSTABLE FEATURES STUFF
	public void clicked_adjustable_features() {
		// Opening the menu builds its buttons and saves the camera pose into Game.current.cam. It
		// then moves the camera to obj_adjusting_features_camera with a 35° field of view and
		// stops any running animation. Closing the menu restores the saved pose, then shows the
		// edit-mode buttons.
		if(adjustable_features_menu_is_on == false) {
			activate_adjustable_features_menu();
			set_selection_info_message("Adjustable Features Menu", true, true);
			ChangeCurrentGameState(STATE_ADJUSTING_MODEL); //We lied. Set current game state to STATE_ADJUSTING_MODEL so this doesn't activate "Animation Menu" for tutorial;
			adjustable_features_menu_is_on = true;
			// The pose must be saved before the camera moves; otherwise the saved pose would be
			// the preset one.
			temporarily_save_camera_state();
			Camera.main.transform.position = GameObject.Find("obj_adjusting_features_camera").GetComponent<Transform>().position;
			Camera.main.transform.rotation = GameObject.Find("obj_adjusting_features_camera").GetComponent<Transform>().rotation;
			Camera.main.GetComponent<Camera>().fieldOfView = 35;
			if(animating_model != 0) {
				disable_animation();
			}
		} else {
			// The flag guards the restore. clicked_animation may already have restored the pose
			// and cleared the flag, and restoring again would reapply old values.
			if(temporarily_saved_camera == true) {
				Camera.main.transform.position = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
				Camera.main.transform.rotation = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
				Camera.main.GetComponent<Camera>().fieldOfView = Game.current.cam.fFieldofView;
				temporarily_saved_camera = false;
			}
			adjustable_features_menu_is_on = false;
			activate_edit_mode_buttons();
			ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
		}
		// Both the step that opens the menu and the step that closes it count a click here,
		// identified by their tutorial_state fields.
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_adjustable_features) {
				tutorial_int_progress++;
			}
			if(tutorial_state == tutorial_state_adjustable_features_done) {
				tutorial_int_progress++;
			}
		}
	}
	public void clicked_reset_all_adjustable_features() {
		player.reset_all_adjustable_features();
	}
	/// <summary>
	/// deactivate_all_buttons runs first so that only the controls scaled up afterwards stay
	/// visible. The scroll view is restored to adjustable_features_scroll_position.
	/// </summary>
	private void activate_adjustable_features_menu() {
		deactivate_all_buttons();
		
		GameObject.Find("btn_adjustable_features").transform.localScale = Vector3.one;
		GameObject.Find("btn_reset_all_adjf").transform.localScale = Vector3.one;
		GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = "Done";
		GameObject.Find("pnl_adjustable_features").transform.localScale = Vector3.one;
		GameObject.Find("pnl_adjustable_features").GetComponent<ScrollRect>().verticalNormalizedPosition = adjustable_features_scroll_position;
		GameObject.Find("btn_options").transform.localScale = Vector3.one;
		GameObject.Find("btn_draw_edit").transform.localScale = Vector3.one;
		GameObject.Find("lbl_draw_edit").GetComponent<Text>().text = "Draw";
		GameObject.Find("btn_animation").transform.localScale = Vector3.one;
		GameObject.Find("lbl_animation").GetComponent<Text>().text = "Animate";
		GameObject.Find("btn_CameraFOV").transform.localScale = Vector3.one;
		GameObject.Find("btn_CameraRotate").transform.localScale = Vector3.one;
		GameObject.Find("btn_CameraSpin").transform.localScale = Vector3.one;
		GameObject.Find("btn_CameraDistance").transform.localScale = Vector3.one;
		GameObject.Find("btn_Camera_Pan").transform.localScale = Vector3.one;
		if(tutorial_is_on) {
			GameObject.Find("pnl_tutorial").transform.localScale = Vector3.one;
			update_current_tutorial_state();
		}
	}
	
	//////////////////////////////////////////////////////////// ANIMATION STUFF
	public void clicked_animation() {
		// animating_model 0 means animation is off. Entering animation leaves the features menu
		// and restores its camera if the model uses adjustable features and a pose is saved. It
		// then shows the animation buttons, starts paused, saves the pose and enables the
		// animator. A second click calls disable_animation, which does not revert to the saved
		// pose the way clicked_animation_cancel does.
		if(animating_model == 0) {
			adjustable_features_menu_is_on = false;
			if(ModelCard.uses_adjustable_features == true) {
				if(temporarily_saved_camera == true) {
					Camera.main.transform.position = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
					Camera.main.transform.rotation = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
					Camera.main.GetComponent<Camera>().fieldOfView = Game.current.cam.fFieldofView;
					temporarily_saved_camera = false;
				}
			}
			activate_animation_buttons();
			set_selection_info_message("Animation Menu", true, true);
			ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
			animating_model = 1;
			animation_is_playing = false;
			// The pose is saved before the animator is enabled, so the saved bones hold the
			// pre-animation pose.
			temporarily_save_model_state();
			player.anim.enabled = true;
		} else { //Animation is on
			disable_animation();
		}
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_animation_menu) {
				tutorial_int_progress++;
			}
			// The OK-or-cancel step also clears the selection along with its progress.
			if(tutorial_state == tutorial_state_animation_ok_or_cancel) {
				tutorial_int_progress++;
				deselect();
			}
		}
	}
	/// <summary>
	/// Turns the animator off and returns to edit mode. It does not touch the saved bone arrays or
	/// the tempsave clip and frame.
	/// </summary>
	public void disable_animation() {
		animating_model = 0;
		activate_edit_mode_buttons();
		ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
		animation_is_playing = false;
		player.anim.enabled = false;
	}
	
	/// <summary>
	/// Copies the rotations into Game.current.model.characterBoneRotations as [bone, axis] rows. If
	/// the array has fewer rows than number_of_bones, it is reallocated empty; for example, 20
	/// bones and 15 rows give a new 20×3 array. A larger array is kept, with its extra rows
	/// untouched. boneRots needs at least number_of_bones entries.
	/// </summary>
	private void SaveAllBoneRotations(Vector3[] boneRots){
        if(Game.current.model.characterBoneRotations.GetLength(0) < Game.current.model.number_of_bones){
            Debug.Log(Game.current.model.number_of_bones + ", " + Game.current.model.characterBoneRotations.GetLength(0) + " are Uneven, reseting bonerots");
            Game.current.model.characterBoneRotations = new float[Game.current.model.number_of_bones,3];
        }
        for (int i = 0; i < Game.current.model.number_of_bones; i ++){
            Game.current.model.characterBoneRotations[i,0] = boneRots[i].x;
            Game.current.model.characterBoneRotations[i,1] = boneRots[i].y;
            Game.current.model.characterBoneRotations[i,2] = boneRots[i].z;
        }
    }
    /// <summary>
    /// Works the same way as SaveAllBoneRotations, but for characterBonePositions.
    /// </summary>
    private void SaveAllBonePositions(Vector3[] bonePos){
        if(Game.current.model.characterBonePositions.GetLength(0) < Game.current.model.number_of_bones){
            Debug.Log(Game.current.model.number_of_bones + ", " + Game.current.model.characterBonePositions.GetLength(0) + " are Uneven, reseting bonerots");
            Game.current.model.characterBonePositions = new float[Game.current.model.number_of_bones,3];
        }
        for (int i = 0; i < Game.current.model.number_of_bones; i ++){
            Game.current.model.characterBonePositions[i,0] = bonePos[i].x;
            Game.current.model.characterBonePositions[i,1] = bonePos[i].y;
            Game.current.model.characterBonePositions[i,2] = bonePos[i].z;
        }
    }
	
	/// <summary>
	/// The revert runs as a coroutine across a frame, while the mode flags and buttons are reset
	/// immediately.
	/// </summary>
	public void clicked_animation_cancel() {
		StartCoroutine( revert_to_previous_model_state() );
		animating_model = 0;
		activate_edit_mode_buttons();
		ChangeCurrentGameState(STATE_ADJUSTING_MODEL);
		animation_is_playing = false;
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_animation_ok_or_cancel) {
				tutorial_int_progress++;
				deselect();
			}
		}
	}
	/// <summary>
	/// Fills the Game.current.model bone arrays and the tempsave clip and frame that
	/// revert_to_previous_model_state reads back.
	/// </summary>
	private void temporarily_save_model_state() {
		SaveAllBoneRotations(player.GetComponent<BodyMove>().save_bone_rotations());
		SaveAllBonePositions(player.GetComponent<BodyMove>().save_bone_positions());
		tempsave_animation_frame = animation_frame;
		tempsave_animation_current_clip = animation_current_clip;
	}
	/// <summary>
	/// Stores the pose of cam as float arrays, with rotation as Euler angles, and sets
	/// temporarily_saved_camera. The restores apply these values to Camera.main.
	/// </summary>
	private void temporarily_save_camera_state() {
		Game.current.cam.camPos = new float[] {cam.transform.position.x, cam.transform.position.y, cam.transform.position.z};
		Game.current.cam.camRot = new float[] {cam.transform.eulerAngles.x, cam.transform.eulerAngles.y, cam.transform.eulerAngles.z};
		Game.current.cam.fFieldofView = cam.GetComponent<Camera>().fieldOfView;
		temporarily_saved_camera = true;
	}
	/// <summary>
	/// Does the same restore as the inline blocks in clicked_adjustable_features and
	/// clicked_animation, including clearing the flag.
	/// </summary>
	private void load_temporarily_saved_camera_state() {
		Camera.main.transform.position = new Vector3(Game.current.cam.camPos[0], Game.current.cam.camPos[1], Game.current.cam.camPos[2]);
		Camera.main.transform.rotation = Quaternion.Euler(new Vector3(Game.current.cam.camRot[0], Game.current.cam.camRot[1], Game.current.cam.camRot[2]));
		Camera.main.GetComponent<Camera>().fieldOfView = Game.current.cam.fFieldofView;
		temporarily_saved_camera = false;
	}
	/// <summary>
	/// Copies the platform id, background and water flag into Game.current for
	/// load_temporarily_saved_platform_and_background_state.
	/// </summary>
	private void temporarily_save_platform_and_background_state() {
		Game.current.platform = current_platform_id;
		Game.current.background = persistant.current_background;
		Debug.Log("Current Platform Id:" + current_platform_id);
		Game.current.water_is_on = water_is_on;
	}
	/// <summary>
	/// Water is only enabled when the saved flag is true; a false flag leaves the water as it is.
	/// </summary>
	private void load_temporarily_saved_platform_and_background_state() {
		set_platform(Game.current.platform, false); //(This also loads in main menu).
		if(Game.current.water_is_on) {
			cam.GetComponent<CamControl>().enable_water();	
		}
		persistant.set_background(Game.current.background);
	}
	
	/// <summary>
	/// Plays the saved clip at the saved normalized frame, then waits until the end of the frame so
	/// the animator applies that pose once. After that it disables the animator so it stops writing
	/// the bones, and then the saved rotations and positions overwrite them.
	/// </summary>
	private IEnumerator revert_to_previous_model_state() {
		animation_frame = tempsave_animation_frame;
		animation_current_clip = tempsave_animation_current_clip;
		player.anim.Play(ModelCard.animation_name[animation_current_clip], -1, animation_frame);
		yield return new WaitForEndOfFrame();
		player.anim.enabled = false;
		player.load_all_bone_rotations(Game.current.model.characterBoneRotations);
		player.load_all_bone_positions(Game.current.model.characterBonePositions);
	}
	
	/// <summary>
	/// Adds xx/100 to the speed and clamps it to [-1, 1]; for example, 0.9 plus xx = 30 gives 1.2,
	/// which is clamped to 1. Negative speeds run the clip backwards in animation_update. The
	/// tutorial's speed step accumulates the total drag |xx|.
	/// </summary>
	public void adjust_animation_speed(float xx) {
		animation_speed += xx/100;
		if(animation_speed > 1) {
			animation_speed = 1;
		}
		if(animation_speed < -1) {
			animation_speed = -1;
		}
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_animation_speed) {
				tutorial_float_progress += Mathf.Abs(xx);
			}
		}
	}
	/// <summary>
	/// Wraps the frame once into [0, 1]; for example, 0.95 + 10/100 = 1.05 becomes 0.05. A single
	/// wrap keeps the frame in range only while |xx/100| ≤ 1, and exactly 1 is left as it is.
	/// </summary>
	public void adjust_animation_frame(float xx) {
		animation_frame += xx/100;
		if(animation_frame > 1) {
			animation_frame = animation_frame - 1;
		}
		if(animation_frame < 0) {
			animation_frame = animation_frame + 1;
		}
		if(tutorial_is_on) {
			if(tutorial_state == tutorial_state_animation_frame) {
				tutorial_float_progress += Mathf.Abs(xx);
			}
		}
	}
	/// <summary>
	/// animation_frame is normalized clip time, so speed 1 plays any clip in one second and 0.5 in
	/// two, whatever the clip's length. Looping wraps within the same clip. Without looping, an
	/// unlocked purchase or the animations showcase steps to the next or previous clip, wrapping
	/// across number_of_clips; otherwise the same clip wraps.
	/// </summary>
	public void animation_update() {
		if(animation_is_playing != false) {
			animation_frame += animation_speed * Time.deltaTime;
			if(animation_is_looping == true) {
				if(animation_frame > 1) {
					animation_frame = animation_frame - 1;
					// The selection display is only refreshed while adjusting the model or in the
					// animations showcase.
					if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
						refresh_animation_selection();
					}
				}
				if(animation_frame < 0) {
					animation_frame = animation_frame + 1;
					if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
						refresh_animation_selection();
					}
				}	
			} else {
				if(ModelCard.in_app_purchase_animations_are_unlocked || current_game_state == STATE_SHOWCASE_ANIMATIONS) { 
					if(animation_frame > 1) {
						animation_frame = animation_frame - 1;
						animation_current_clip++;
						if(animation_current_clip >= ModelCard.number_of_clips) {
							animation_current_clip = 0;
						}
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
							refresh_animation_selection();
						}
					}
					if(animation_frame < 0) {
						animation_frame = animation_frame + 1;
						animation_current_clip--;
						if(animation_current_clip < 0) {
							animation_current_clip = ModelCard.number_of_clips - 1;
						}
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
							refresh_animation_selection();
						}
					}
				} else {
					if(animation_frame > 1) {
						animation_frame = animation_frame - 1;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
							refresh_animation_selection();
						}
					}
					if(animation_frame < 0) {
						animation_frame = animation_frame + 1;
						if(current_game_state == STATE_ADJUSTING_MODEL || current_game_state == STATE_SHOWCASE_ANIMATIONS) {
							refresh_animation_selection();
						}	
					}
				}
			}
		} else {
			//Do Nothing.
		}
		// Play is called on every update, even while paused, so the animator always shows
		// animation_frame, including frames set by adjust_animation_frame.
		player.anim.Play(ModelCard.animation_name[animation_current_clip], -1, animation_frame);
	}
	/// <summary>
	/// Starts the next clip at frame 0. Without the purchase and outside the animations showcase,
	/// clips cycle within [0, number_of_free_animations); for example, with 3 free clips, clip 2
	/// goes to 3 and wraps to 0.
	/// </summary>
	public void user_clicked_animation_next() {
		animation_frame = 0;
		animation_current_clip++;
		if(ModelCard.in_app_purchase_animations_are_unlocked == false) {
			if(current_game_state == STATE_SHOWCASE_ANIMATIONS) {
				if(animation_current_clip >= ModelCard.number_of_clips) {
					animation_current_clip = 0;
				}
			} else { //If you don't own animations, then just toggle between animations you do own.
				if(animation_current_clip >= ModelCard.number_of_free_animations) {
					animation_current_clip = 0;
				}
			}
		} else {
			if(animation_current_clip >= ModelCard.number_of_clips) {
				animation_current_clip = 0;
			}
		}
		refresh_animation_selection();
	}
	/// <summary>
	/// Without the purchase, going below 0 wraps to the last free clip. A clip above the free
	/// range, reachable in the animations showcase, is clamped down; for example, with 3 free
	/// clips, clip 5 goes to 4 and is clamped to 2.
	/// </summary>
	public void user_clicked_animation_previous() {
		animation_frame = 0;
		animation_current_clip--;
		if(ModelCard.in_app_purchase_animations_are_unlocked == false) {
			if(current_game_state == STATE_SHOWCASE_ANIMATIONS) {
				if(animation_current_clip < 0) {
					animation_current_clip = ModelCard.number_of_clips - 1;
				}
			} else { //If you don't own animations, then just toggle between animations you do own.
				if(animation_current_clip < 0) {
					animation_current_clip = ModelCard.number_of_free_animations - 1;
				}
				if(animation_current_clip >= ModelCard.number_of_free_animations) {
					animation_current_clip = ModelCard.number_of_free_animations - 1;
				}
			}
		} else {
			if(animation_current_clip < 0) {
				animation_current_clip = ModelCard.number_of_clips - 1;
			}
		}
		refresh_animation_selection();
	}
	
	public void user_clicked_animation_loop() {
		animation_is_looping = !animation_is_looping;
		if(animation_is_looping == true) {
			GameObject.Find("lbl_animation_loop").GetComponent<Text>().text = "Loop: On";
		} else {
			GameObject.Find("lbl_animation_loop").GetComponent<Text>().text = "Loop: Off";
		}
		refresh_animation_selection();
	}
	
	/// <summary>
	/// A locked clip (i ≥ number_of_free_animations without the purchase) only opens the purchase
	/// menu and changes no playback state. Otherwise the clip starts at frame 0 with the speed made
	/// positive, so reverse playback turns forward. The status message is taken from that clip's
	/// lbl_anim_ label.
	/// </summary>
	public void user_wants_to_play_animation(int i) {
		if(ModelCard.in_app_purchase_animations_are_unlocked) {
			animation_frame = 0;
			animation_current_clip = i;
			animation_speed = Mathf.Abs(animation_speed);
			animation_is_playing = true;
			set_selection_info_message(GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text, true, true);
			GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Pause";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Speed Control";
			player.anim.Play(ModelCard.animation_name[animation_current_clip], -1, 0);
			refresh_animation_selection();
			if(tutorial_is_on) {
				if(tutorial_state == tutorial_state_animation_select) {
					tutorial_int_progress++;
				}
			}
		} else {
			if(i < ModelCard.number_of_free_animations) {
				animation_frame = 0;
				animation_current_clip = i;
				animation_speed = Mathf.Abs(animation_speed);
				animation_is_playing = true;
				set_selection_info_message(GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text, true, true);
				GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Pause";
				GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Speed Control";
				player.anim.Play(ModelCard.animation_name[animation_current_clip], -1, 0);
				refresh_animation_selection();
				if(tutorial_is_on) {
					if(tutorial_state == tutorial_state_animation_select) {
						tutorial_int_progress++;
					}
				}
			} else {
				open_in_app_purchase_menu();
			}
		}
	}
	
	/// <summary>
	/// Toggles between playing and paused. On pause, it snaps the animator to the current frame and
	/// shows "Paused:" with the clip's label.
	/// </summary>
	public void pause_animation_for_menus() {
		animation_is_playing = !animation_is_playing;
		if(animation_is_playing == true) {
			GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Pause";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Speed Control";
		} else {
			GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text = "Play";
			GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text = "Frame Control";
			player.anim.Play(ModelCard.animation_name[animation_current_clip], -1, animation_frame);
			set_selection_info_message("Paused: " + GameObject.Find("lbl_anim_" + animation_current_clip).GetComponent<Text>().text, true, true);
		}
		refresh_animation_selection();
	}
	
}
