/*
 * The shared settings of one app. A model card (a z*Card script on the card's object) writes them:
 * get_main_menu_info fills the app-wide values, the model picker, the credits and the platform and
 * background lists; load_model_default_info fills one model's placement, camera, skins, lights and
 * bone table; load_animations_skins_backgrounds_and_labels fills its clips, skin tables and labels.
 * The play scene (A_Game_Loop and the scripts it wires) reads them. The start also lives here: the
 * card fills the main menu, and a picker button loads its model into the play scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class ModelCard {

	public enum Platform { UnityUGUI }

	// The scene's fixed button counts: model picker, animation, skin (per option) and
	// adjustable-feature buttons.
	public const int number_of_model_select_buttons = 48;
	public const int number_of_animation_buttons = 107;
	public const int number_of_skin_buttons = 16;
	public const int number_of_adjustable_feature_buttons = 19;

	// The placeholder model loaded when a card names no prefab for the chosen id.
	public const string default_model_prefab_name = "Models/default_model";

	public const float trial_length_in_seconds = 300f;

	// App settings, written by get_main_menu_info
	public static Platform platform_type;
	public static bool contains_in_app_purchases;
	public static bool activate_split_test;
	public static bool contains_trial;
	public static bool uses_water;
	public static bool uses_skin_showcase;
	public static bool uses_animation_showcase;
	public static string app_title;
	public static string app_subject;
	public static string app_description;
	public static string choose_model_screen_title;
	public static string app_purchase_background;
	public static string app_purchase_salescopy_0 = "Unlock every animation, skin and screenshot.";
	public static string app_purchase_calltoaction = "Buy the Full Version";
	public static string femalemannequin_0 = "Model_Resources/app_purchase_background_femalemannequin_0";
	public static string iap_full_version;
	public static int number_of_models;
	public static string[] model_prefab_name;

	// Model settings, written by load_model_default_info
	public static string model_name;
	public static Vector3 starting_position;
	public static Quaternion starting_rotation = Quaternion.identity;
	public static Vector3 default_camera_position;
	public static Quaternion default_camera_rotation = Quaternion.identity;
	public static float default_camera_fov = 60f;
	public static Vector3 camera_showcase_animations_position;
	public static Quaternion camera_showcase_animations_rotation = Quaternion.identity;
	public static float camera_showcase_animations_fov;
	public static Vector3 camera_showcase_skins_position;
	public static Quaternion camera_showcase_skins_rotation = Quaternion.identity;
	public static float camera_showcase_skins_fov;
	public static string showcase_animations_salescopy = "Every animation comes with the Full Version.";
	public static string showcase_skins_salescopy = "Every skin comes with the Full Version.";

	public static bool uses_skin_option_1;
	public static bool uses_skin_option_2;
	public static bool uses_skin_option_3;
	public static string skin_option_1_label_name;
	public static string skin_option_2_label_name;
	public static string skin_option_3_label_name;
	public static int default_skin_option_1;
	public static int default_skin_option_2;
	public static int default_skin_option_3;
	public static int number_of_free_skin_option_1;
	// One body part a row; the same name again in a later row is that mesh's next material slot.
	public static string[] skin_option_1_bodypart_name;
	public static string[] skin_option_2_bodypart_name;
	public static string[] skin_option_3_bodypart_name;
	// [body part row, skin choice] = material path
	public static string[,] skin_option_1_materials;
	public static string[,] skin_option_2_materials;
	public static string[,] skin_option_3_materials;

	public static bool uses_platform_options;
	public static int default_platform;
	public static int default_background;
	public static bool initial_water_is_on;
	public static float default_light_0_intensity;
	public static float default_light_1_intensity;
	public static float default_light_2_intensity;
	public static float default_light_3_intensity;
	public static bool lever_axis_flipped;

	public static bool uses_adjustable_features;
	public static string adjustable_features_label_name;
	public static string adjustable_features_bodypart_name;
	public static int number_of_free_adjustable_features;
	public static int[] adjustable_feature_id;
	public static string[] adjustable_feature_label;

	public static string[] platform_material_name = new string[0];
	public static string[] background_sprite_name = new string[0];
	public static string[] background_material_name = new string[0];

	public static string[] animation_name = new string[0];
	public static int number_of_clips;
	public static int number_of_free_animations;
	public static float default_animation_speed = 0.3f;

	// The bone table: body_bones[i] is the rig's bone name, body_bone_label[i] what the user reads,
	// body_bone_axis[i, 0..2] the axes a rotate, angle and roll turn it about, and
	// body_bone_lever[i] the axis the lever switch turns it about (-1 for none; 3 to 5 and below -1
	// are the same axes the other way round).
	public static int body_origin_index;
	public static string[] body_bones = new string[0];
	public static string[] body_bone_label = new string[0];
	public static int[,] body_bone_axis = new int[0, 3];
	public static int[] body_bone_lever = new int[0];

	// Purchase state, read from PlayerPrefs
	public static bool user_bought_full_version;
	public static bool user_activated_trial;
	public static float in_app_purchase_trial_time;
	public static bool in_app_purchase_animations_are_unlocked;

	static int number_of_credits;
	static int credits_added;
	static int model_select_buttons_added;
	static int platforms_added;
	static int background_sprites_added;
	static int background_skyboxes_added;
	static int bones_added;
	static GameObject card;

	#region The start

	/// <summary>
	/// The main menu: the card on card_object fills it, and every picker button chooses the model of
	/// its index.
	/// </summary>
	public static void open_main_menu(GameObject card_object) {
		card = card_object;
		foreach (MonoBehaviour script in card.GetComponents<MonoBehaviour>()) {
			System.Reflection.FieldInfo iap = script.GetType().GetField("iap_full_version");
			if (iap != null) iap_full_version = (string) iap.GetValue(null);
		}
		card.SendMessage("get_main_menu_info");
		for (int i = 0; i < number_of_model_select_buttons; i++) {
			int model_id = i;
			GameObject.Find("btn_model_select_" + i).GetComponent<Button>().onClick.AddListener(() => choose_model(model_id));
		}
	}

	/// <summary>
	/// Loads model model_id into the play scene and hands it to A_Game_Loop.
	/// </summary>
	public static void choose_model(int model_id) {
		// What the model's defaults may leave unset: three free clips, no adjustable features,
		// levers the usual way round, and the showcase cameras at the model's default camera.
		number_of_free_animations = 3;
		uses_adjustable_features = false;
		lever_axis_flipped = false;
		camera_showcase_animations_fov = 0;
		camera_showcase_skins_fov = 0;
		card.SendMessage("load_model_default_info", model_id);
		if (camera_showcase_animations_fov == 0) camera_showcase_animations(default_camera_position, default_camera_rotation, default_camera_fov);
		if (camera_showcase_skins_fov == 0) camera_showcase_skin(default_camera_position, default_camera_rotation, default_camera_fov);
		SceneManager.LoadScene(1);
		string prefab = default_model_prefab_name;
		if (model_prefab_name != null && model_id >= 0 && model_id < model_prefab_name.Length && model_prefab_name[model_id] != null) prefab = model_prefab_name[model_id];
		GameObject model = GameObject.Instantiate(Resources.Load<GameObject>(prefab), starting_position, starting_rotation);
		model.AddComponent<BodyMove>();
		card.SendMessage("load_animations_skins_backgrounds_and_labels", model_id);
		A_Game_Loop.persistant.selected_model_id = model_id;
		A_Game_Loop.persistant.PlayerExists(model.name);
	}

	#endregion

	#region Main menu

	public static void model_select_add(int id, string label, string image, int width, Vector2 size) {
		GameObject button = GameObject.Find("btn_model_select_" + id);
		button.transform.localScale = Vector3.one;
		button.GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(image);
		button.GetComponent<RectTransform>().sizeDelta = new Vector2(width, size.y);
		GameObject.Find("lbl_model_select_" + id).GetComponent<Text>().text = label;
		if (id + 1 > model_select_buttons_added) model_select_buttons_added = id + 1;
	}

	public static void disable_the_rest_of_model_select_buttons() {
		for (int i = model_select_buttons_added; i < number_of_model_select_buttons; i++) {
			GameObject.Find("btn_model_select_" + i).transform.localScale = Vector3.zero;
		}
		model_select_buttons_added = 0;
	}

	/// <summary>
	/// Starts the credit list on the scene's first n credit slots.
	/// </summary>
	public static void credit_start(int n) {
		number_of_credits = n;
		credits_added = 0;
	}

	public static void credit_add(string model, string creator, string url, float width, float height, string image) {
		GameObject.Find("lbl_credit_" + credits_added).GetComponent<Text>().text = model + " by " + creator + "\n" + url;
		GameObject.Find("lbl_credit_" + credits_added).transform.localScale = Vector3.one;
		GameObject.Find("img_credit_" + credits_added).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(image);
		GameObject.Find("img_credit_" + credits_added).GetComponent<RectTransform>().sizeDelta = new Vector2(width, height);
		GameObject.Find("img_credit_" + credits_added).transform.localScale = Vector3.one;
		credits_added++;
	}

	/// <summary>
	/// Hides the credit slots that no credit_add filled.
	/// </summary>
	public static void credit_end() {
		for (int i = credits_added; i < number_of_credits; i++) {
			GameObject.Find("lbl_credit_" + i).transform.localScale = Vector3.zero;
			GameObject.Find("img_credit_" + i).transform.localScale = Vector3.zero;
		}
	}

	public static void set_platform_begin(int n) {
		platform_material_name = new string[n];
		platforms_added = 0;
	}

	public static void set_platform(string name) {
		platform_material_name[platforms_added++] = "mat_floor_" + name;
	}

	public static void set_platform_end() {
		System.Array.Resize(ref platform_material_name, platforms_added);
	}

	public static void set_background_sprite_begin(int n) {
		background_sprite_name = new string[n];
		background_sprites_added = 0;
	}

	public static void set_background_image(string name) {
		background_sprite_name[background_sprites_added++] = "img_background_" + name;
	}

	public static void set_background_sprite_end() {
		System.Array.Resize(ref background_sprite_name, background_sprites_added);
	}

	public static void set_background_skybox_begin(int n) {
		background_material_name = new string[n];
		background_skyboxes_added = 0;
	}

	public static void set_background_skybox(string name) {
		background_material_name[background_skyboxes_added++] = "skybox_" + name;
	}

	public static void set_background_skybox_end() {
		System.Array.Resize(ref background_material_name, background_skyboxes_added);
	}

	#endregion

	#region Model

	public static void camera_showcase_animations(Vector3 position, Quaternion rotation, float fov) {
		camera_showcase_animations_position = position;
		camera_showcase_animations_rotation = rotation;
		camera_showcase_animations_fov = fov;
	}

	public static void camera_showcase_skin(Vector3 position, Quaternion rotation, float fov) {
		camera_showcase_skins_position = position;
		camera_showcase_skins_rotation = rotation;
		camera_showcase_skins_fov = fov;
	}

	/// <summary>
	/// Starts a bone table of n rows, filled in order by set_bone.
	/// </summary>
	public static void number_of_bones(int n) {
		body_bones = new string[n];
		body_bone_label = new string[n];
		body_bone_axis = new int[n, 3];
		body_bone_lever = new int[n];
		bones_added = 0;
	}

	public static void set_bone(string bone_name, string label, int rotate_axis, int angle_axis, int roll_axis, int lever) {
		body_bones[bones_added] = bone_name;
		body_bone_label[bones_added] = label;
		body_bone_axis[bones_added, 0] = rotate_axis;
		body_bone_axis[bones_added, 1] = angle_axis;
		body_bone_axis[bones_added, 2] = roll_axis;
		body_bone_lever[bones_added] = lever;
		bones_added++;
	}

	/// <summary>
	/// What a card falls back to for a model id it does not know: the model in front of a plain
	/// camera, no skins or features, a one-bone table, the first platform and the blue background.
	/// </summary>
	public static void load_default_values() {
		model_name = "Model";
		starting_position = Vector3.zero;
		starting_rotation = Quaternion.identity;
		default_camera_position = new Vector3(0, 1, -10);
		default_camera_rotation = Quaternion.identity;
		default_camera_fov = 60f;
		uses_skin_option_1 = false;
		uses_skin_option_2 = false;
		uses_skin_option_3 = false;
		uses_adjustable_features = false;
		uses_platform_options = true;
		default_platform = 0;
		default_background = 1;
		initial_water_is_on = false;
		default_light_0_intensity = 1f;
		default_light_1_intensity = 0f;
		default_light_2_intensity = 0f;
		default_light_3_intensity = 0f;
		number_of_free_animations = 1;
		number_of_bones(1);
		body_origin_index = 0;
		set_bone("Root", "Body", 1, 0, 2, -1);
	}

	/// <summary>
	/// The clips, skins and lists for a model id a card does not know: one idle clip, no skin
	/// buttons and one platform, background image and skybox.
	/// </summary>
	public static void load_default_animations_skins_backgrounds() {
		animation_name = new string[] { "Idle" };
		number_of_clips = 1;
		GameObject.Find("lbl_anim_0").GetComponent<Text>().text = "Idle";
		disable_the_rest_of_buttons_starting_with(1);
		disable_all_skin_buttons_we_dont_need();
		platform_material_name = new string[] { "mat_floor_grass" };
		background_sprite_name = new string[] { "img_background_space" };
		background_material_name = new string[] { "skybox_basic_blue" };
	}

	#endregion

	#region Buttons

	/// <summary>
	/// Shows the animation buttons below c and hides the rest.
	/// </summary>
	public static void disable_the_rest_of_buttons_starting_with(int c) {
		for (int i = 0; i < number_of_animation_buttons; i++) {
			GameObject.Find("btn_anim_" + i).transform.localScale = i < c ? Vector3.one : Vector3.zero;
		}
	}

	public static void disable_the_rest_of_adjustable_features_buttons_starting_with(int c) {
		for (int i = 0; i < number_of_adjustable_feature_buttons; i++) {
			GameObject.Find("btn_adjf_" + i).transform.localScale = i < c ? Vector3.one : Vector3.zero;
		}
	}

	public static void load_skin_1_thumbs(string prefix) {
		load_skin_thumbs(1, prefix, skin_option_1_materials);
	}

	public static void load_skin_2_thumbs(string prefix) {
		load_skin_thumbs(2, prefix, skin_option_2_materials);
	}

	public static void load_skin_3_thumbs(string prefix) {
		load_skin_thumbs(3, prefix, skin_option_3_materials);
	}

	static void load_skin_thumbs(int option, string prefix, string[,] materials) {
		for (int i = 0; i < materials.GetLength(1); i++) {
			GameObject.Find("btn_skin_option_" + option + "_" + i).GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(prefix + i);
		}
	}

	/// <summary>
	/// Each skin option shows one button per column of its material table, and none when unused.
	/// </summary>
	public static void disable_all_skin_buttons_we_dont_need() {
		disable_skin_buttons(1, uses_skin_option_1, skin_option_1_materials);
		disable_skin_buttons(2, uses_skin_option_2, skin_option_2_materials);
		disable_skin_buttons(3, uses_skin_option_3, skin_option_3_materials);
	}

	static void disable_skin_buttons(int option, bool used, string[,] materials) {
		int skins = used && materials != null ? materials.GetLength(1) : 0;
		for (int i = 0; i < number_of_skin_buttons; i++) {
			GameObject.Find("btn_skin_option_" + option + "_" + i).transform.localScale = i < skins ? Vector3.one : Vector3.zero;
		}
	}

	#endregion

	#region Purchase and trial

	/// <summary>
	/// A card with a trial runs one once it has been activated (PlayerPrefs trial_activated).
	/// </summary>
	public static void enable_or_disable_trial() {
		user_activated_trial = contains_trial && PlayerPrefs.GetInt("trial_activated", 0) == 1;
		if (user_activated_trial) in_app_purchase_trial_time = trial_length_in_seconds;
	}

	/// <summary>
	/// Unlocks the animations for a confirmed purchase or a running trial, and shows a lock on each
	/// animation button that stays locked.
	/// </summary>
	public static void update_in_app_purchase_after_action() {
		user_bought_full_version = PlayerPrefs.GetInt("bought_full_version", 0) == 1;
		in_app_purchase_animations_are_unlocked = user_bought_full_version || user_activated_trial;
		for (int i = 0; i < number_of_animation_buttons; i++) {
			bool locked = !in_app_purchase_animations_are_unlocked && i >= number_of_free_animations;
			GameObject.Find("img_anim_lock_" + i).transform.localScale = locked ? Vector3.one : Vector3.zero;
		}
	}

	public static void update_in_app_purchase_when_trial_time_is_up() {
		user_activated_trial = false;
		PlayerPrefs.SetInt("trial_activated", 0);
		PlayerPrefs.Save();
		update_in_app_purchase_after_action();
		A_Game_Loop.persistant.display_information_notification_message("Your trial has ended");
	}

	/// <summary>
	/// A split test puts each user in group 1 or 2 for good; group 2 is offered the trial.
	/// </summary>
	public static void activate_split_test_changes() {
		if (activate_split_test) {
			if (PlayerPrefs.GetInt("split_test", 0) == 0) {
				PlayerPrefs.SetInt("split_test", Random.value < 0.5f ? 1 : 2);
				PlayerPrefs.Save();
			}
			contains_trial = PlayerPrefs.GetInt("split_test", 0) == 2;
		}
	}

	#endregion
}
