/*
 * Fills the shared static settings on ModelCard for the bear app: menu text, purchase flags, the
 * single model on offer, and its camera, light and fur defaults. It also sets the bear's animation
 * buttons, floors and backgrounds, and poseable bones. One instance lives across scene loads
 * through the static persistant field. get_main_menu_info sets the app-wide values. The two
 * per-model loaders take a model id, and only id 0, the brown bear, is handled. The animation
 * loader also writes to A_Game_Loop.persistant and renames on-screen label objects, using the
 * counter c to keep clips and labels in step.
 */
using UnityEngine;
using UnityEngine.UI;

public class zBearCard : MonoBehaviour {
	/// <summary>
	/// Static, so other code reaches the kept instance as zBearCard.persistant; it holds the first
	/// instance to wake.
	/// </summary>
	public static zBearCard persistant;
	/// <summary>
	/// A compile-time constant, so it is readable as zBearCard.iap_full_version without an
	/// instance.
	/// </summary>
	public const string iap_full_version = "com.mivomex.bearmannequin.fullversion";
	/// <summary>
	/// Running index for the animation setup: reset to 0, advanced once per set_ani_name_label
	/// call, and afterwards equal to the number of buttons filled.
	/// </summary>
	int c;

	/// <summary>
	/// The first zBearCard to wake becomes persistant, and any later one destroys its own
	/// GameObject. Unity's boolean test on an Object is false both for null and for a destroyed
	/// object, so a new instance takes over if the stored one was destroyed.
	/// </summary>
	void Awake() {
		if (!persistant) {
			persistant = this;
		}
		else {
			Destroy (gameObject);
		}
		// Keeps the object alive when a new scene loads, so the static reference stays usable
		// across scenes.
		DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The bear app offers one model, so the prefab array has a single slot and no model_select_add
	/// calls are made.
	/// </summary>
	public void get_main_menu_info() {
		ModelCard.platform_type = ModelCard.Platform.UnityUGUI;
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;

		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;

		ModelCard.app_title = "Bear Mannequin";
		ModelCard.app_subject = "Bear";
		ModelCard.app_description = "Adjustable 3D Bear for Artists.";

		ModelCard.app_purchase_background = "Model_Resources/app_purchase_background_bbb";

		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Bear!";
		// The array length comes from number_of_models, so index 0 is the only valid slot.
		ModelCard.model_prefab_name = new string[ModelCard.number_of_models];
		ModelCard.model_prefab_name[0] = "Models/3dx_brownbear";
		// credit_start, credit_add, the forest option load and credit_end run in this fixed
		// sequence, so the floor and background lists are already filled when credit_end runs.
		ModelCard.credit_start(15);
		ModelCard.credit_add("Brown Bear", "Riku Tanabe", "https://www.assetstore.unity3d.com/#!/content/69149?aid=YOUR_AFFILIATE_ID", 150, 90, "Model_Resources/img_choose_brownbear");
		load_background_and_platform_options_of_forest();
		ModelCard.credit_end();
	}

	/// <summary>
	/// Sets placement, camera, skin, light and bone defaults for one model id. Only id 0 is
	/// handled. Any other id calls ModelCard.load_default_values, and this method then sets no
	/// lights or bones for it.
	/// </summary>
	public void load_model_default_info(int model_id) {
		switch (model_id) {
		case 0:
			ModelCard.model_name = "Brown Bear";
			ModelCard.starting_position = new Vector3(0, 0f, 0);
			// Quaternion.Euler(0, -90, 0) is a quarter turn about the vertical Y axis, with no
			// tilt about X or Z.
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90, 0));
			ModelCard.default_camera_position = new Vector3 (-9.51f, 2.86f, 5.78f);
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (10.737f, 122.168f, 0f));
			ModelCard.default_camera_fov = 11.354f;
		
			ModelCard.uses_skin_option_1 = true;
			ModelCard.skin_option_1_label_name = "Fur";
			ModelCard.default_skin_option_1 = 1;
			// The one body-part name matches the single row of the skin material table built in
			// load_skin_options_of_js_bear.
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "BearMiddlePoly";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;

			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 5;
			ModelCard.default_background = 23;
			ModelCard.default_light_0_intensity = 1;
			ModelCard.default_light_1_intensity = 0.87f;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;
			// Bones are registered here with the model defaults, not in the animation and skin
			// loader.
			set_body_part_names_and_order_of_js_bear();
			break;

		default:
			ModelCard.load_default_values();
			break;
		}
	}

	/// <summary>
	/// Loads animation buttons, fur materials and floor and background lists for a model id. For
	/// any id other than 0 nothing is loaded, not even backgrounds.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {
		switch (model_id) {
		case 0:
			load_button_names_and_animations_of_js_bear();
			load_skin_options_of_js_bear();
			// get_main_menu_info already ran the same forest loader, so these lists are rebuilt
			// with identical entries.
			load_background_and_platform_options_of_forest();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Builds a 1 by 8 table of material resource paths: one row for the single body part named in
	/// skin_option_1_bodypart_name and eight columns for the fur choices. The thumbnail load by
	/// prefix and the button disabling come last, after all eight paths are in place.
	/// </summary>
	void load_skin_options_of_js_bear() {
		ModelCard.skin_option_1_materials = new string[1, 8];
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_bear_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_bear_normal";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_bear_polar";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_bear_blueice";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_bear_blackandwhite";
		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_bear_stone";
		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_bear_gold";
		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_bear_silhouette";
		ModelCard.load_skin_1_thumbs("img_thumb_bear_");
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}

	/// <summary>
	/// Each list is opened with a count and closed with an end call: 8 floors, 5 image backgrounds
	/// and 4 skyboxes. Every count equals the number of entries added between its pair, so raise
	/// the count along with any new entry.
	/// </summary>
	void load_background_and_platform_options_of_forest() {
		ModelCard.set_platform_begin(8);
		ModelCard.set_platform("water");
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("stonyground");
		ModelCard.set_platform("mud");
		ModelCard.set_platform("roots");
		ModelCard.set_platform_end();

		ModelCard.set_background_sprite_begin(5);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("arolla_pine_mountain");
		ModelCard.set_background_image("wolfsklamm_forest");
		ModelCard.set_background_sprite_end();

		ModelCard.set_background_skybox_begin(4);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox("arolla_pine_mountain");
		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// Resets c to 0, then names 18 clips and labels in a fixed order, so clip index k pairs with
	/// the UI object lbl_anim_k. The array has exactly 18 slots, so a 19th set_ani_name_label call
	/// would throw IndexOutOfRangeException.
	/// </summary>
	void load_button_names_and_animations_of_js_bear() {
		ModelCard.animation_name = new string[18];
		ModelCard.number_of_clips = 18;
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("Idle", "Idle");
		set_ani_name_label("WalkForward", "Walk");
		set_ani_name_label("RunForward", "Run");
		set_ani_name_label("Attack", "Attack");
		set_ani_name_label("WalkAttack", "Walk Attack");
		set_ani_name_label("RunAttack", "Run Attack");
		set_ani_name_label("TurnLeft", "Turn Left");
		set_ani_name_label("TurnRight", "Turn Right");
		set_ani_name_label("WalkLeft", "Walk Left");
		set_ani_name_label("WalkRight", "Walk Right");
		set_ani_name_label("RunLeft", "Run Left");
		set_ani_name_label("RunRight", "Run Right");
		set_ani_name_label("StandUp", "Stand Up");
		set_ani_name_label("StandIdle", "Standing");
		set_ani_name_label("StandAttack", "Stand Attack");
		set_ani_name_label("SwimForward", "Swim");
		set_ani_name_label("Rebirth", "Laying Get Up");
		set_ani_name_label("Death", "Death");
		// After the 18 calls c is 18, so disabling starts at button index 18.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Stores the clip name at index c, writes the label into the Text on the scene object
	/// lbl_anim_c, then advances c. GameObject.Find returns null when no active object has that
	/// name, and GetComponent on null throws NullReferenceException. Each index therefore needs an
	/// active label object that carries a Text component.
	/// </summary>
	void set_ani_name_label(string code_name, string label_name) {
		ModelCard.animation_name [c] = code_name;
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name;
		c++;
	}

	/// <summary>
	/// Declares 61 bones, which equals the number of set_bone calls below, so keep the two in step
	/// when editing. Each call pairs a rig bone name with the label shown to the user, followed by
	/// four integers. Most bones end with -1, while the elbows, knees, jaw, pelvis and belly bones
	/// carry other values.
	/// </summary>
	void set_body_part_names_and_order_of_js_bear() {
		ModelCard.number_of_bones(61);
		ModelCard.body_origin_index = 2;

		ModelCard.set_bone("Pelvis", "Spine Base", 1, 0, 2, -3);
		ModelCard.set_bone("Spine.1", "Lower Back", 1, 0, 2, -1);
		ModelCard.set_bone("Spine.2", "Mid Back", 1, 0, 2, -1);
		ModelCard.set_bone("Spine.3", "Shoulder Girdle", 1, 0, 2, -1);
		ModelCard.set_bone("Neck.1", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone("Neck.2", "Neck 2", 1, 0, 2, -1);
		ModelCard.set_bone("Head", "Head", 1, 0, 2, -1);
		ModelCard.set_bone("Joe", "Jaw", 2, 0, 1, 3);
		ModelCard.set_bone("Joe_L", "Jaw Left Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Joe_R", "Jaw Right Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Mouth_L", "Mouth Left Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Mouth_R", "Mouth Right Lip", 1, 2, 0, -1);
		ModelCard.set_bone("Tongue.1", "Tongue Back", 2, 0, 1, -1);
		ModelCard.set_bone("Tongue.2", "Tongue Mid", 2, 0, 1, -1);
		ModelCard.set_bone("Tongue.003", "Tongue Tip", 2, 0, 1, -1);
		ModelCard.set_bone("Ear_L", "Left Ear", 2, 0, 0, -1);
		ModelCard.set_bone("Ear_R", "Right Ear", 2, 0, 0, -1);
		ModelCard.set_bone("Eye_L", "Left Eye", 1, 0, 2, -1);
		ModelCard.set_bone("Eye_R", "Right Eye", 1, 0, 2, -1);
		ModelCard.set_bone("LowerEyelid_L", "Left Lower Eyelid", 2, 1, 0, -1);
		ModelCard.set_bone("LowerEyelid_R", "Right Lower Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone("UpperEyelid_L", "Left Upper Eyelid", 2, 1, 0, -1);
		ModelCard.set_bone("UpperEyelid_R", "Right Upper Eyelid", 0, 1, 2, -1);
		ModelCard.set_bone("Clavicle_L", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone("UpperArm_L", "Left Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone("Forearm_L", "Left Elbow", 1, 0, 2, 0);
		ModelCard.set_bone("Hand_L", "Left Paw", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.00_L", "Left Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.3_L", "Left Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.4_L", "Left Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.10_L", "Left Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.20_L", "Left Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Clavicle_R", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone("UpperArm_R", "Right Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone("Forearm_R", "Right Elbow", 1, 0, 2, 0);
		ModelCard.set_bone("Hand_R", "Right Paw", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.00_R", "Right Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.3_R", "Right Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.4_R", "Right Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.10_R", "Right Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Finger.20_R", "Right Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Thigh_L", "Left Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("Calf_L", "Left Knee", 1, 0, 2, 0);
		ModelCard.set_bone("HorseLink_L", "Left Ankle", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.0_L", "Left Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.1_L", "Left Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.2_L", "Left Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.3_L", "Left Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.4_L", "Left Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Thigh_R", "Right Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("Calf_R", "Right Knee", 1, 0, 2, 0);
		ModelCard.set_bone("HorseLink_R", "Right Ankle", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.0_R", "Right Toe 1", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.1_R", "Right Toe 2", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.2_R", "Right Toe 3", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.3_R", "Right Toe 4", 1, 0, 2, -1);
		ModelCard.set_bone("Toe.4_R", "Right Toe 5", 1, 0, 2, -1);
		ModelCard.set_bone("Tail", "Tail Base", 1, 0, 2, -1);
		ModelCard.set_bone("Tail.001", "Tail Tip", 1, 0, 2, -1);
		ModelCard.set_bone("Belly_L", "Left Belly", 0, 2, 1, -2);
		ModelCard.set_bone("Belly_R", "Right Belly", 0, 2, 1, -3);
	}
}
