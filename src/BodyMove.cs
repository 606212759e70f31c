/*
 * Sits on the loaded model. It turns the selected bone of ModelCard's bone table about the axes its
 * set_bone row gives, saves and loads every bone's rotation and position, puts the card's skin
 * materials on the model's meshes, moves the adjustable features (blend shapes) and shows the joint
 * markers in edit mode. A touch on a showing joint marker selects its bone; a touch on no marker
 * leaves the selection as it is.
 */
using UnityEngine;
using UnityEngine.UI;

public class BodyMove : MonoBehaviour {

	public Animator anim;

	// The bone being posed, an index into ModelCard.body_bones: the first bone to begin with, the
	// bone whose joint marker was touched, -1 once deselected.
	public int selected_limb_index;

	// How near a touch must land to a joint marker's centre on the screen, in pixels.
	const float joint_marker_radius = 30f;

	private GameObject origin;

	void Awake() {
		anim = GetComponent<Animator>();
	}

	Transform bone(int i) {
		return GameObject.Find(ModelCard.body_bones[i]).transform;
	}

	bool a_limb_is_selected() {
		return selected_limb_index >= 0 && selected_limb_index < ModelCard.body_bones.Length;
	}

	public string selected_limb_label() {
		return a_limb_is_selected() ? ModelCard.body_bone_label[selected_limb_index] : "Nothing";
	}

	/// <summary>
	/// Marks the selected bone: its joint shows, its name is shown in the selection info and the
	/// limb buttons come up.
	/// </summary>
	public void MarkSelectedLimb() {
		enable_or_disable_model_renderer();
		A_Game_Loop.persistant.show_deselect(a_limb_is_selected());
		Vector3 limb_buttons = a_limb_is_selected() ? Vector3.one : Vector3.zero;
		GameObject.Find("btn_Rotate").transform.localScale = limb_buttons;
		GameObject.Find("btn_Limb_Roll").transform.localScale = limb_buttons;
		if (a_limb_is_selected()) {
			A_Game_Loop.persistant.set_selection_info_message("Selected: " + selected_limb_label(), true, true);
		}
	}

	/// <summary>
	/// Selects the bone whose showing joint marker lies under the screen point (x, y), the one
	/// nearest the camera where markers overlap, as the camera's ray would hit it.
	/// </summary>
	public void select_limb_at(float x, float y) {
		int hit = -1;
		float nearest = 0;
		for (int i = 0; i < ModelCard.body_bones.Length; i++) {
			Transform joint = bone(i);
			if (!joint.GetComponent<Renderer>().enabled) continue;
			Vector3 marker = Camera.main.WorldToScreenPoint(joint.position);
			float off = Mathf.Sqrt((marker.x - x) * (marker.x - x) + (marker.y - y) * (marker.y - y));
			if (marker.z <= 0 || off > joint_marker_radius || (hit != -1 && marker.z >= nearest)) continue;
			hit = i;
			nearest = marker.z;
		}
		if (hit == -1) return;
		selected_limb_index = hit;
		MarkSelectedLimb();
		A_Game_Loop game = A_Game_Loop.persistant;
		if (game.tutorial_is_on && game.tutorial_state == A_Game_Loop.tutorial_state_limb_select) game.tutorial_int_progress++;
	}

	public void deselect() {
		selected_limb_index = -1;
		MarkSelectedLimb();
		A_Game_Loop.persistant.set_selection_info_message("Nothing Selected", true, true);
	}

	/// <summary>
	/// The T key's turn: the selected bone turns about its rotate axis.
	/// </summary>
	public void change_limb_rotation(float amount) {
		turn_selected_limb(0, amount);
	}

	/// <summary>
	/// Turns the selected bone by amount degrees: move 0 rotates, 1 angles and 2 rolls it about the
	/// axes of its set_bone row, 3 is the lever switch's turn. A bone with no lever does not move.
	/// </summary>
	public void turn_selected_limb(int move, float amount) {
		if (!a_limb_is_selected()) return;
		int axis;
		if (move < 3) {
			axis = ModelCard.body_bone_axis[selected_limb_index, move];
		} else {
			int lever = ModelCard.body_bone_lever[selected_limb_index];
			if (lever == -1) return;
			if (lever < -1 || lever > 2) amount = -amount;
			if (ModelCard.lever_axis_flipped) amount = -amount;
			axis = (lever < 0 ? -lever : lever) % 3;
		}
		Vector3 turn = Vector3.zero;
		if (axis == 0) turn.x = amount;
		if (axis == 1) turn.y = amount;
		if (axis == 2) turn.z = amount;
		bone(selected_limb_index).Rotate(turn.x, turn.y, turn.z);
	}

	public Vector3[] save_bone_rotations() {
		Vector3[] rotations = new Vector3[ModelCard.body_bones.Length];
		for (int i = 0; i < rotations.Length; i++) rotations[i] = bone(i).eulerAngles;
		return rotations;
	}

	public Vector3[] save_bone_positions() {
		Vector3[] positions = new Vector3[ModelCard.body_bones.Length];
		for (int i = 0; i < positions.Length; i++) positions[i] = bone(i).position;
		return positions;
	}

	public void load_all_bone_rotations(float[,] rotations) {
		for (int i = 0; i < ModelCard.body_bones.Length && i < rotations.GetLength(0); i++) {
			bone(i).eulerAngles = new Vector3(rotations[i, 0], rotations[i, 1], rotations[i, 2]);
		}
	}

	public void load_all_bone_positions(float[,] positions) {
		for (int i = 0; i < ModelCard.body_bones.Length && i < positions.GetLength(0); i++) {
			bone(i).position = new Vector3(positions[i, 0], positions[i, 1], positions[i, 2]);
		}
	}

	/// <summary>
	/// Puts each used skin option's default skin on the model.
	/// </summary>
	public void initialize_skins() {
		if (ModelCard.uses_skin_option_1) set_skin(ModelCard.skin_option_1_bodypart_name, ModelCard.skin_option_1_materials, ModelCard.default_skin_option_1);
		if (ModelCard.uses_skin_option_2) set_skin(ModelCard.skin_option_2_bodypart_name, ModelCard.skin_option_2_materials, ModelCard.default_skin_option_2);
		if (ModelCard.uses_skin_option_3) set_skin(ModelCard.skin_option_3_bodypart_name, ModelCard.skin_option_3_materials, ModelCard.default_skin_option_3);
	}

	/// <summary>
	/// Puts column skin of the material table on the body parts: row r goes on the mesh named by
	/// bodyparts[r], in that mesh's next material slot when the name came up in an earlier row.
	/// </summary>
	public void set_skin(string[] bodyparts, string[,] materials, int skin) {
		if (bodyparts == null || skin < 0 || skin >= materials.GetLength(1)) return;
		for (int r = 0; r < bodyparts.Length && r < materials.GetLength(0); r++) {
			int slot = 0;
			for (int earlier = 0; earlier < r; earlier++) {
				if (bodyparts[earlier] == bodyparts[r]) slot++;
			}
			SkinnedMeshRenderer part = GameObject.Find(bodyparts[r]).GetComponent<SkinnedMeshRenderer>();
			Material[] slots = part.materials;
			if (slots.Length <= slot) System.Array.Resize(ref slots, slot + 1);
			slots[slot] = Resources.Load<Material>(materials[r, skin]);
			part.materials = slots;
		}
	}

	public void set_origin(GameObject model_origin) {
		origin = model_origin;
	}

	SkinnedMeshRenderer feature_mesh() {
		return GameObject.Find(ModelCard.adjustable_features_bodypart_name).GetComponent<SkinnedMeshRenderer>();
	}

	/// <summary>
	/// Moves feature button c's blend shape by amount, within 0 to 100, and shows its value.
	/// </summary>
	public void adjust_feature(int c, float amount) {
		int id = ModelCard.adjustable_feature_id[c];
		SkinnedMeshRenderer mesh = feature_mesh();
		float weight = Mathf.Clamp(mesh.GetBlendShapeWeight(id) + amount, 0, 100);
		mesh.SetBlendShapeWeight(id, weight);
		GameObject.Find("lbl_adjf_value_" + c).GetComponent<Text>().text = Mathf.RoundToInt(weight).ToString();
		A_Game_Loop.persistant.set_selection_info_message(ModelCard.adjustable_feature_label[c] + ": " + Mathf.RoundToInt(weight), true, false);
	}

	public void reset_all_adjustable_features() {
		SkinnedMeshRenderer mesh = feature_mesh();
		for (int c = 0; c < ModelCard.adjustable_feature_id.Length; c++) {
			mesh.SetBlendShapeWeight(ModelCard.adjustable_feature_id[c], 0);
			GameObject.Find("lbl_adjf_value_" + c).GetComponent<Text>().text = "";
		}
		A_Game_Loop.persistant.set_selection_info_message("All Features Reset", true, true);
	}

	/// <summary>
	/// The joint markers show only in edit mode: the selected one while the yellow joints are on,
	/// the others while the blue joints are on.
	/// </summary>
	public void enable_or_disable_model_renderer() {
		A_Game_Loop game = A_Game_Loop.persistant;
		for (int i = 0; i < ModelCard.body_bones.Length; i++) {
			bool on = i == selected_limb_index ? game.joint_yellow_is_on : game.joint_blue_is_on;
			bone(i).GetComponent<Renderer>().enabled = game.model_edit_mode && on;
		}
	}
}
