/*
 * Switches the on-screen controls between draw mode and edit mode. Each switch first clears the
 * whole button set through deactivate_all_buttons, then scales the buttons it needs back to full
 * size. A button is hidden by setting its localScale to zero and shown by setting it to one. The
 * grid button cycles the shared grid_state and redraws through cam_draw. When the tutorial is on,
 * both mode switches refresh it and grid presses count toward its progress.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class A_Game_Loop : MonoBehaviour {

	/// <summary>
	/// Shows exactly one of the two link icons, so link_model_to_platform_is_on must already hold
	/// its new value when this runs.
	/// </summary>
	public void update_link_model_to_platform_status() {
		if (link_model_to_platform_is_on) {
			GameObject.Find ("img_link_link_on").transform.localScale = new Vector3(1,1,1);
			GameObject.Find ("img_link_link_off").transform.localScale = Vector3.zero;
		} else {
			GameObject.Find ("img_link_link_off").transform.localScale = new Vector3(1,1,1);
			GameObject.Find ("img_link_link_on").transform.localScale = Vector3.zero;
		}
	}

	/// <summary>
	/// When b is true this is a button press that moves to the next level and reports it; when b is
	/// false it sets grid_state to i unchecked and shows no message.
	/// </summary>
	public void grid_button(bool b, int i) {
		if (b) {
			
			grid_state++;
			// Wraps after level 3, so a press at 3 gives 0 and shows "Hiding Grid".
			if (grid_state > 3) {
				grid_state = 0;
			}

			switch (grid_state) {
			case 0:
				set_selection_info_message ("Hiding Grid", true, true);
				break;
			case 1:
				set_selection_info_message ("Showing Grid Level 1", true, true);
				break;
			case 2:
				set_selection_info_message ("Showing Grid Level 2", true, true);
				break;
			case 3:
				set_selection_info_message ("Showing Grid Level 3", true, true);
				break;
			// Reached only when grid_state held a value below -1 before the press, such as one set
			// through i.
			default:
				set_selection_info_message ("Grid Button Pressed", true, true);
				break;
			}
		} else {
			grid_state = i;
		}

		// Runs in both branches so the drawn grid always matches grid_state.
		cam_draw.draw_grid ();


		// Counts grid changes only while the tutorial sits on its grid step.
		if (tutorial_is_on && tutorial_state == tutorial_state_appearance_grid) {
			tutorial_int_progress++;
		}

	}

	public void activate_draw_mode_buttons() {
		drawing_buttons_count = 0;
		hidden_buttons = false;
		current_game_state = STATE_DRAWING;
		usertappedabutton = false;

		// Must come before the lines below, which re-show only the draw-mode buttons.
		deactivate_all_buttons ();
	
		player.enable_or_disable_model_renderer ();
		GameObject.Find ("lbl_draw_edit").GetComponent<Text>().text = "Edit";

		// The lock shows only for trial users; when both flags are set, the full version wins and
		// the lock stays hidden.
		if (ModelCard.user_bought_full_version) {
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = Vector3.zero;
		} else if (ModelCard.user_activated_trial) {
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = new Vector3 (1, 1, 1);
		} else {
			GameObject.Find ("img_savescreenshot_lock").transform.localScale = Vector3.zero;
		}

		GameObject.Find ("btn_draw_edit").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_SaveScreenshot").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_options").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_grid").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_CameraFOV").transform.localScale = new Vector3 (1, 1, 1); 


		if (tutorial_is_on) {
			GameObject.Find ("pnl_tutorial").transform.localScale = new Vector3 (1, 1, 1); 
			update_current_tutorial_state();
		}

	}

	public void activate_edit_mode_buttons() {
		deactivate_all_buttons ();

	
		player.enable_or_disable_model_renderer ();
		GameObject.Find ("lbl_draw_edit").GetComponent<Text>().text = "Draw";
		GameObject.Find ("lbl_animation").GetComponent<Text>().text = "Animate";
		player.MarkSelectedLimb ();

		GameObject.Find ("btn_animation").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_grid").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_draw_edit").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_Joint").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_options").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find ("btn_CameraFOV").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_CameraRotate").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_CameraSpin").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_CameraDistance").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_Camera_Pan").transform.localScale = new Vector3 (1, 1, 1);

		GameObject.Find ("btn_light_0").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_light_1").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_light_2").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_light_3").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_ModelSelect").transform.localScale = new Vector3 (1, 1, 1); 
		GameObject.Find ("btn_platform").transform.localScale = new Vector3(1,1,1);
	

		// The adjustable-features button and its label text appear only for models that use them.
		if (ModelCard.uses_adjustable_features) {
			GameObject.Find ("btn_adjustable_features").transform.localScale = new Vector3 (1, 1, 1); 
			GameObject.Find ("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
		}

		if (tutorial_is_on) {
			GameObject.Find ("pnl_tutorial").transform.localScale = new Vector3 (1, 1, 1); 
			update_current_tutorial_state();
		}

		user_selected_to_adjust (-1);
	}

}
