/*
 * Supplies fixed configuration for one female model. It writes values into static fields of
 * ModelCard and fills on-screen Text labels that it finds by name. get_main_menu_info sets
 * menu-level flags. load_model_default_info(0) sets the camera, lighting, skin part names,
 * defaults and the 57-entry bone list. load_animations_skins_backgrounds_and_labels(0) then fills
 * the animation, skin, floor, background and expression tables, reading
 * adjustable_features_label_name set by the first loader, so model defaults must be loaded first.
 * The private counter c is the next free slot for both label loaders, and each resets it to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
public class zFemaleBikiniCard : MonoBehaviour {
	/// <summary>
	/// Holds the first instance that ran Awake; any later instance removes its own GameObject in
	/// Awake, so this keeps pointing at the first one.
	/// </summary>
	public static zFemaleBikiniCard persistant;
	/// <summary>
	/// Write cursor shared by set_animation_name_and_label_name and
	/// set_adjustable_features_label_name: each call writes to slot c and then increments it. The
	/// animation loader leaves it at 107 and the expression loader leaves it at 19, which is why
	/// each loader must reset it to 0 before its first call.
	/// </summary>
	private int c;
	public const string iap_full_version = "com.mivomex.femalemannequin.fullversion";
	
	void Awake ()
	{   
		// Unity's implicit bool on an Object is false for null or destroyed objects, so the first
		// instance claims persistant and every later one destroys its own GameObject.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy(this.gameObject);
		}
		// Marks the GameObject to survive scene loads, so persistant stays usable after a new
		// scene is loaded.
		DontDestroyOnLoad (this.gameObject);
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Writes menu-level settings only and touches no UI objects, so it needs no earlier call.
	/// number_of_models is 1, matching the single model id 0 that both loaders below handle.
	/// </summary>
	public void get_main_menu_info(){
		ModelCard.platform_type = 0;
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
		ModelCard.app_title = "Female Mannequin";
		ModelCard.app_description = "Adjustable 3D Female Model for Drawing.";
		ModelCard.app_purchase_background = ModelCard.femalemannequin_0;
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Human!";
	}
	
	/// <summary>
	/// Only id 0 has data. Any other id falls through to ModelCard.load_default_values and skips
	/// the bone setup, so adding a model needs a new case here and a matching case in
	/// load_animations_skins_backgrounds_and_labels.
	/// </summary>
	public void load_model_default_info(int model_id){
		switch (model_id){
		case 0: //default_femalemannequin
		ModelCard.model_name = "Female Mannequin";
		ModelCard.starting_position = new Vector3(0.0f, 0.07f, 0.00f);
		ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0.0f, -180.0f, 0.0f));
		ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
		ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0.0f));
		ModelCard.default_camera_fov = 26.7f;
		ModelCard.uses_skin_option_1 = true;
		// The value 4 lies within columns 0 to 7 of the eight-column material table built in
		// load_skin_options_of_human_female.
		ModelCard.default_skin_option_1 = 4;
		// Eleven part names are listed, and the material table has 11 rows, so the two sizes must
		// change together. BodyDownGeo1 and BodyUpGeo1 each appear twice, so entries are not
		// unique part names.
		ModelCard.skin_option_1_bodypart_name = new string[11];
		ModelCard.skin_option_1_bodypart_name[0]="BodyDownGeo1";
		ModelCard.skin_option_1_bodypart_name[1]="BodyDownGeo1";
		ModelCard.skin_option_1_bodypart_name[2]="BodyUpGeo1";
		ModelCard.skin_option_1_bodypart_name[3]="BodyUpGeo1";
		ModelCard.skin_option_1_bodypart_name[4]="Bra";
		ModelCard.skin_option_1_bodypart_name[5]="eyes1";
		ModelCard.skin_option_1_bodypart_name[6]="hair";
		ModelCard.skin_option_1_bodypart_name[7]="hairBackside";
		ModelCard.skin_option_1_bodypart_name[8]="knot";
		ModelCard.skin_option_1_bodypart_name[9]="topTeeth01";
		ModelCard.skin_option_1_bodypart_name[10]="btmTeeth01";
		ModelCard.uses_adjustable_features = true;
		// Five of the 19 expression entries built by load_adjustable_features_of_female are
		// counted as free here. The same count, 5, is used for free animations further down.
		ModelCard.number_of_free_adjustable_features = 5;
		ModelCard.adjustable_features_bodypart_name = "BodyUpGeo1";
		ModelCard.uses_skin_option_2 = false;
		ModelCard.uses_skin_option_3 = false;
		ModelCard.uses_platform_options = true;
		// Platform index 2 and background index 2 fall inside the six floor entries and the three
		// background entries filled by load_background_and_platform_options_of_humans.
		ModelCard.default_platform = 2;
		// load_adjustable_features_of_female copies this text into lbl_adjustable_features, so it
		// must be set before that loader runs or an older value is shown.
		ModelCard.adjustable_features_label_name = "Face Expressions";
		ModelCard.default_background = 2;
		// Only light 0 starts with a nonzero intensity; lights 1 to 3 start at zero.
		ModelCard.default_light_0_intensity = 0.81f;
		ModelCard.default_light_1_intensity = 0.00f;
		ModelCard.default_light_2_intensity = 0.00f;
		ModelCard.default_light_3_intensity = 0.00f;
		ModelCard.number_of_free_animations = 5;
		// The bone list is built last and only for id 0, because the default branch never calls
		// it.
		set_body_part_names_and_order_of_human_female();
			break;
		default:
			ModelCard.load_default_values();
			break;
		}
	}
	
	/// <summary>
	/// Fills the UI-facing tables for a model. For id 0 it needs every lbl_anim_n and lbl_adjf_n
	/// object to exist in the loaded scene: GameObject.Find returns null for a missing name, and
	/// GetComponent on null throws. An unknown id does nothing and leaves the tables from an
	/// earlier call in place.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id){
		switch (model_id){
		case 0:
			// The animation loader also resets clip playback on A_Game_Loop.persistant, so that
			// object must exist before this call.
			load_button_names_and_animations_of_human_female();
			load_skin_options_of_human_female();
			load_background_and_platform_options_of_humans();
			// Runs after the animation loader, which leaves c at 107; this loader resets c to 0
			// itself, so the order of these four calls does not affect the slot numbers.
			load_adjustable_features_of_female();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Builds 19 expression entries. The slot order sets the button order, while feature_id carries
	/// a separate index for each expression. Example: slot 0 shows Surprised with id 15, slot 3
	/// shows Eyes Squint with id 6, and slot 8 shows Brow Up Left with id 0.
	/// </summary>
	void load_adjustable_features_of_female(){
		// Without this reset, slots would continue from 107 left by the animation loader and
		// overrun the 19-element arrays on the first call.
		c=0;
		GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
		// Both arrays are sized to exactly the 19 calls below; a twentieth call would throw
		// IndexOutOfRangeException.
		ModelCard.adjustable_feature_label = new string[19];
		ModelCard.adjustable_feature_id = new int[19];
		
		set_adjustable_features_label_name("Surprised",15);
		set_adjustable_features_label_name("Ecstatic",16);
		set_adjustable_features_label_name("Angry",13);
		set_adjustable_features_label_name("Eyes Squint",6);
		set_adjustable_features_label_name("Smile",12);
		set_adjustable_features_label_name("Mouth Smile",10);
		set_adjustable_features_label_name("Curious",18);
		set_adjustable_features_label_name("Brows Up",9);
		set_adjustable_features_label_name("Brow Up Left",0);
		set_adjustable_features_label_name("Brow Up Right",1);
		set_adjustable_features_label_name("Brows Frown",7);
		set_adjustable_features_label_name("Eyes Closed",11);
		set_adjustable_features_label_name("Wink Left",4);
		set_adjustable_features_label_name("Wink Right",5);
		set_adjustable_features_label_name("Mouth Sides In",2);
		set_adjustable_features_label_name("Mouth Frown",3);
		set_adjustable_features_label_name("Mouth Angry",8);
		set_adjustable_features_label_name("Scared",17);
		set_adjustable_features_label_name("Frown",14);
		// The start index 19 equals c after the 19 calls above, so it must be changed along with
		// the number of entries.
		ModelCard.disable_the_rest_of_adjustable_features_buttons_starting_with(19);
	}
	
	/// <summary>
	/// Stores the label and id at slot c, writes the label into lbl_adjf_c, clears lbl_adjf_value_c
	/// and then advances c. Example: with c = 4, "Smile" and 12 go into slot 4 of both arrays and
	/// into lbl_adjf_4, and c becomes 5.
	/// </summary>
	void set_adjustable_features_label_name(string label_name, int feature_id){
		ModelCard.adjustable_feature_label[c] = label_name;
		ModelCard.adjustable_feature_id[c] = feature_id;
		GameObject.Find("lbl_adjf_"+c).GetComponent<Text>().text = label_name;
		// Clearing the value text leaves no number from an earlier call showing beside the new
		// label.
		GameObject.Find("lbl_adjf_value_"+c).GetComponent<Text>().text = "";
		c=c+1;
	}
	
	/// <summary>
	/// Static because it uses no instance state. Builds an 11 by 8 table of resource paths: the 11
	/// rows match the 11 entries of skin_option_1_bodypart_name in count, and the 8 columns are the
	/// skin choices. Column 7 holds the same silhouette material in every row, so choosing it gives
	/// every part one material.
	/// </summary>
	public static void load_skin_options_of_human_female(){
		ModelCard.skin_option_1_materials = new string[11,8];
		// Rows 0 and 2 hold identical body material lists; likewise rows 6 and 7 match each other,
		// and so do rows 9 and 10.
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_britney_body_mannequin";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_britney_body_light";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_britney_body_tanned";
		ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_britney_body_black";
		ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_britney_body_baw";
		ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_britney_body_metallic";
		ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_britney_body_gold";
		ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_silhouette";
		
		// Column 5 repeats the white material of column 0 in this row.
		ModelCard.skin_option_1_materials[1,0] = "Materials_Models/mat_britney_thong_white";
		ModelCard.skin_option_1_materials[1,1] = "Materials_Models/mat_britney_thong_blue";
		ModelCard.skin_option_1_materials[1,2] = "Materials_Models/mat_britney_thong_pink";
		ModelCard.skin_option_1_materials[1,3] = "Materials_Models/mat_britney_thong_yellow";
		ModelCard.skin_option_1_materials[1,4] = "Materials_Models/mat_britney_thong_grey";
		ModelCard.skin_option_1_materials[1,5] = "Materials_Models/mat_britney_thong_white";
		ModelCard.skin_option_1_materials[1,6] = "Materials_Models/mat_britney_thong_silver";
		ModelCard.skin_option_1_materials[1,7] = "Materials_Models/mat_silhouette";
		
		ModelCard.skin_option_1_materials[2,0] = "Materials_Models/mat_britney_body_mannequin";
		ModelCard.skin_option_1_materials[2,1] = "Materials_Models/mat_britney_body_light";
		ModelCard.skin_option_1_materials[2,2] = "Materials_Models/mat_britney_body_tanned";
		ModelCard.skin_option_1_materials[2,3] = "Materials_Models/mat_britney_body_black";
		ModelCard.skin_option_1_materials[2,4] = "Materials_Models/mat_britney_body_baw";
		ModelCard.skin_option_1_materials[2,5] = "Materials_Models/mat_britney_body_metallic";
		ModelCard.skin_option_1_materials[2,6] = "Materials_Models/mat_britney_body_gold";
		ModelCard.skin_option_1_materials[2,7] = "Materials_Models/mat_silhouette";
		
		// Every column except 7 uses the same lashes material, so only the silhouette choice
		// changes this row.
		ModelCard.skin_option_1_materials[3,0] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,1] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,2] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,3] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,4] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,5] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,6] = "Materials_Models/mat_britney_lashes";
		ModelCard.skin_option_1_materials[3,7] = "Materials_Models/mat_silhouette";
		
		ModelCard.skin_option_1_materials[4,0] = "Materials_Models/mat_britney_bra_white";
		ModelCard.skin_option_1_materials[4,1] = "Materials_Models/mat_britney_bra_blue";
		ModelCard.skin_option_1_materials[4,2] = "Materials_Models/mat_britney_bra_pink";
		ModelCard.skin_option_1_materials[4,3] = "Materials_Models/mat_britney_bra_yellow";
		ModelCard.skin_option_1_materials[4,4] = "Materials_Models/mat_britney_bra_grey";
		ModelCard.skin_option_1_materials[4,5] = "Materials_Models/mat_britney_bra_white";
		ModelCard.skin_option_1_materials[4,6] = "Materials_Models/mat_britney_bra_silver";
		ModelCard.skin_option_1_materials[4,7] = "Materials_Models/mat_silhouette";
		
		// Columns 1 and 2 share one eye material, and columns 0, 4, 5 and 6 share another.
		ModelCard.skin_option_1_materials[5,0] = "Materials_Models/mat_britney_eye_baw";
		ModelCard.skin_option_1_materials[5,1] = "Materials_Models/mat_britney_eye_blue";
		ModelCard.skin_option_1_materials[5,2] = "Materials_Models/mat_britney_eye_blue";
		ModelCard.skin_option_1_materials[5,3] = "Materials_Models/mat_britney_eye_brown";
		ModelCard.skin_option_1_materials[5,4] = "Materials_Models/mat_britney_eye_baw";
		ModelCard.skin_option_1_materials[5,5] = "Materials_Models/mat_britney_eye_baw";
		ModelCard.skin_option_1_materials[5,6] = "Materials_Models/mat_britney_eye_baw";
		ModelCard.skin_option_1_materials[5,7] = "Materials_Models/mat_silhouette";

		ModelCard.skin_option_1_materials[6,0] = "Materials_Models/mat_britney_hair_mannequin";
		ModelCard.skin_option_1_materials[6,1] = "Materials_Models/mat_britney_hair_blonde";
		ModelCard.skin_option_1_materials[6,2] = "Materials_Models/mat_britney_hair_brown";
		ModelCard.skin_option_1_materials[6,3] = "Materials_Models/mat_britney_hair_black";
		ModelCard.skin_option_1_materials[6,4] = "Materials_Models/mat_britney_hair_mannequin";
		ModelCard.skin_option_1_materials[6,5] = "Materials_Models/mat_britney_hair_black";
		ModelCard.skin_option_1_materials[6,6] = "Materials_Models/mat_britney_hair_gold";
		ModelCard.skin_option_1_materials[6,7] = "Materials_Models/mat_silhouette";

		ModelCard.skin_option_1_materials[7,0] = "Materials_Models/mat_britney_hair_mannequin";
		ModelCard.skin_option_1_materials[7,1] = "Materials_Models/mat_britney_hair_blonde";
		ModelCard.skin_option_1_materials[7,2] = "Materials_Models/mat_britney_hair_brown";
		ModelCard.skin_option_1_materials[7,3] = "Materials_Models/mat_britney_hair_black";
		ModelCard.skin_option_1_materials[7,4] = "Materials_Models/mat_britney_hair_mannequin";
		ModelCard.skin_option_1_materials[7,5] = "Materials_Models/mat_britney_hair_black";
		ModelCard.skin_option_1_materials[7,6] = "Materials_Models/mat_britney_hair_gold";
		ModelCard.skin_option_1_materials[7,7] = "Materials_Models/mat_silhouette";

		// Matches row 1 in columns 0 to 3 and 7 but differs in columns 4 to 6.
		ModelCard.skin_option_1_materials[8,0] = "Materials_Models/mat_britney_thong_white";
		ModelCard.skin_option_1_materials[8,1] = "Materials_Models/mat_britney_thong_blue";
		ModelCard.skin_option_1_materials[8,2] = "Materials_Models/mat_britney_thong_pink";
		ModelCard.skin_option_1_materials[8,3] = "Materials_Models/mat_britney_thong_yellow";
		ModelCard.skin_option_1_materials[8,4] = "Materials_Models/mat_britney_thong_silver";
		ModelCard.skin_option_1_materials[8,5] = "Materials_Models/mat_britney_thong_silver";
		ModelCard.skin_option_1_materials[8,6] = "Materials_Models/mat_britney_thong_black";
		ModelCard.skin_option_1_materials[8,7] = "Materials_Models/mat_silhouette";

		// Columns 1 to 3 share one teeth material, in this row and in row 10.
		ModelCard.skin_option_1_materials[9,0] = "Materials_Models/mat_britney_teeth_mannequin";
		ModelCard.skin_option_1_materials[9,1] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[9,2] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[9,3] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[9,4] = "Materials_Models/mat_britney_teeth_baw";
		ModelCard.skin_option_1_materials[9,5] = "Materials_Models/mat_britney_teeth_metallic";
		ModelCard.skin_option_1_materials[9,6] = "Materials_Models/mat_britney_teeth_gold";
		ModelCard.skin_option_1_materials[9,7] = "Materials_Models/mat_silhouette";

		ModelCard.skin_option_1_materials[10,0] = "Materials_Models/mat_britney_teeth_mannequin";
		ModelCard.skin_option_1_materials[10,1] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[10,2] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[10,3] = "Materials_Models/mat_britney_teeth";
		ModelCard.skin_option_1_materials[10,4] = "Materials_Models/mat_britney_teeth_baw";
		ModelCard.skin_option_1_materials[10,5] = "Materials_Models/mat_britney_teeth_metallic";
		ModelCard.skin_option_1_materials[10,6] = "Materials_Models/mat_britney_teeth_gold";
		ModelCard.skin_option_1_materials[10,7] = "Materials_Models/mat_silhouette";
	}
	
	/// <summary>
	/// Static, no instance state. Fills six floor material names and two three-entry background
	/// arrays. Index n of background_sprite_name and background_material_name is written side by
	/// side, so both arrays must keep the same length and order.
	/// </summary>
	public static void load_background_and_platform_options_of_humans(){
		ModelCard.platform_material_name = new string[6];
		ModelCard.platform_material_name[0] = "mat_floor_grass";
		ModelCard.platform_material_name[1] = "mat_floor_dirt";
		ModelCard.platform_material_name[2] = "mat_floor_hardwood";
		ModelCard.platform_material_name[3] = "mat_floor_tile";
		ModelCard.platform_material_name[4] = "mat_floor_outdoor_tile";
		ModelCard.platform_material_name[5] = "mat_floor_sand";
		
		ModelCard.background_sprite_name = new string[3];
		ModelCard.background_sprite_name[0] =  "img_background_space";
		ModelCard.background_sprite_name[1] =   "img_background_spotlight";
		ModelCard.background_sprite_name[2] =   "img_background_beach";
		ModelCard.background_material_name = new string[3];
		ModelCard.background_material_name[0] =   "skybox_basic_blue";
		ModelCard.background_material_name[1] =   "skybox_basic_grass";
		ModelCard.background_material_name[2] =   "skybox_basic_sand";
	}
	
	/// <summary>
	/// Fills 107 clip names and their button labels in slot order. The slot number ties the clip
	/// name, the lbl_anim_n label and the button position together, so inserting an entry shifts
	/// every later one.
	/// </summary>
	void load_button_names_and_animations_of_human_female(){ 
		ModelCard.animation_name = new string[107];
		// The array size and number_of_clips are both 107 and equal the number of
		// set_animation_name_and_label_name calls below. More calls would throw, and fewer would
		// leave null names at the end.
		ModelCard.number_of_clips = 107;
		// Resets playback on the shared game-loop object to clip 0 at frame 0.985;
		// A_Game_Loop.persistant must already be assigned or this line throws.
		A_Game_Loop.persistant.animation_frame = 0.985f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		// Resets the shared cursor so the first clip lands in slot 0 and lbl_anim_0.
		c=0;
		// Slot 0 is the Cheer clip, which is the clip made current just above.
		set_animation_name_and_label_name("S_Hurray", "Cheer");
		set_animation_name_and_label_name("S_Greeting","Wave");
		set_animation_name_and_label_name("S_Kiss","Blow Kiss");
		set_animation_name_and_label_name("S_Talking_A","Talk 1");
		set_animation_name_and_label_name("S_Talking_B","Talk 2");
		set_animation_name_and_label_name("S_salute_A","Salute 1");
		set_animation_name_and_label_name("S_salute_B","Salute 2");
		set_animation_name_and_label_name("S_Bowing","Bow");
		set_animation_name_and_label_name("S_Explanation","Explain");
		set_animation_name_and_label_name("S_yawn","Yawn");
		set_animation_name_and_label_name("S_Reject","Reject");
		set_animation_name_and_label_name("S_anger","Anger");
		set_animation_name_and_label_name("M_Combat_general_mode","Fight Ready");
		set_animation_name_and_label_name("S_Say_No","Say No");
		set_animation_name_and_label_name("S_Thinking","Thinking");
		set_animation_name_and_label_name("S_Shrugs","Shrug");
		set_animation_name_and_label_name("S_warning", "Warn");
		set_animation_name_and_label_name("S_waving","Dismiss");
		set_animation_name_and_label_name("S_arm_kick_right", "Punch");
		set_animation_name_and_label_name("S_Prayer","Pray 1");
		set_animation_name_and_label_name("S_Pray_A","Pray 2");
		set_animation_name_and_label_name("S_Desperation","Desperation");
		set_animation_name_and_label_name("S_Disappoined","Disappointed");
		set_animation_name_and_label_name("S_boring","Bored");
		
		// Walk lands in slot 24, after the 24 gesture entries above.
		set_animation_name_and_label_name("M_walk","Walk");
		set_animation_name_and_label_name("RM_walk_turn_left_90","Walk Left");
		set_animation_name_and_label_name("RM_walk_turn_right_90","Walk Right");
		set_animation_name_and_label_name("M_Strife_leftt","Walk Strafe Left");
		set_animation_name_and_label_name("M_Strife_right","Walk Strafe Right");
		set_animation_name_and_label_name("M_Walking_back_A","Walk Back 1");
		set_animation_name_and_label_name("M_Walking_back_B","Walk Back 2");
		set_animation_name_and_label_name("M_Walking_With_Tourch","Walk with Torch");
		set_animation_name_and_label_name("M_Run","Run");
		set_animation_name_and_label_name("RM_Run_Turn_Left_90","Run Turn Left");
		set_animation_name_and_label_name("RM_Run_Turn_Right_90","Run Turn Right");
		set_animation_name_and_label_name("M_strafe_run_left","Run Strafe Left");
		set_animation_name_and_label_name("M_strafe_run_right","Run Strafe Right");
		
		// Stand Idle lands in slot 37.
		set_animation_name_and_label_name("S_IDLE","Stand Idle");
		set_animation_name_and_label_name("S_IDLE_A", "Cross Arms");
		set_animation_name_and_label_name("S_IDLE_B", "Hands on Hip");
		set_animation_name_and_label_name("S_IDLE_C", "Stand Guard");
		set_animation_name_and_label_name("S_IDLE_D", "Hands Together");
		
		set_animation_name_and_label_name("S_Turn_Left_90t","Turn Left");
		set_animation_name_and_label_name("S_Turn_Right_90t","Turn Right");
		set_animation_name_and_label_name("S_Looking_around","Look Around");
		set_animation_name_and_label_name("S_pointing_A","Pointing");
		set_animation_name_and_label_name("S_Eating","Eat");
		set_animation_name_and_label_name("S_Drinking","Drink");
		
		set_animation_name_and_label_name("S_Jump_standing","Standing Jump");
		set_animation_name_and_label_name("M_Jump_Walking","Walking Jump");
		set_animation_name_and_label_name("M_Dodge_Jump_Right_2X","Dodge Right");
		set_animation_name_and_label_name("M_Dodge_Jump_Left_2X","Dodge Left");
		set_animation_name_and_label_name("M_Backflip","Backflip");
		set_animation_name_and_label_name("M_Jump_down","Jump Down");
		set_animation_name_and_label_name("M_Jump_runing_a","Running Jump 1");
		set_animation_name_and_label_name("M_Run_Jump","Running Jump 2");
		set_animation_name_and_label_name("M_Jumping-jack","Jumping Jack");
		set_animation_name_and_label_name("S_push_up_01","Push Ups");
		set_animation_name_and_label_name("M_Push_Object","Push Object");
		set_animation_name_and_label_name("S_Digging_A","Swing Axe");
		set_animation_name_and_label_name("S_Digging_B","Shoveling");
		
		set_animation_name_and_label_name("S_From_Idle_To_Crouch","Crouch Down");
		set_animation_name_and_label_name("S_Crouching","Crouch");
		set_animation_name_and_label_name("M_Sneaking","Sneak");
		set_animation_name_and_label_name("M_Crawling","Crawl");
		set_animation_name_and_label_name("M_passing_under_obstacles","Run Under Obstacle");

		set_animation_name_and_label_name("M_Roll_forward", "Roll Forward");
		set_animation_name_and_label_name("M_Roll_left", "Roll Left");
		set_animation_name_and_label_name("M_Roll_right", "Roll Right");
		set_animation_name_and_label_name("M_Roll_back", "Roll Back");
		
		set_animation_name_and_label_name("M_Climbing_wall","Climb Wall");
		set_animation_name_and_label_name("M_Climbing_abyss_idle","Climb Hang");
		set_animation_name_and_label_name("M_Climbing_abyss_left","Climb Left");
		set_animation_name_and_label_name("M_Climbing_abyss_right","Climb Right");
		set_animation_name_and_label_name("M_Climbing_ladder_down","Climb Ladder Down");
		set_animation_name_and_label_name("M_Climbing_ladder_up","Climb Ladder Up");
		set_animation_name_and_label_name("RM_Climbing_Leader_Finish","Climb Finish");
		set_animation_name_and_label_name("M_Climbing_rope","Climb Rope");
		
		set_animation_name_and_label_name("M_falling_down","Fall");
		set_animation_name_and_label_name("M_fly_forward","Fly");
		set_animation_name_and_label_name("M_fly_left","Fly Left");
		set_animation_name_and_label_name("M_fly_right","Fly Right");
		
		set_animation_name_and_label_name("M_Swimming_Crawl","Swim");
		set_animation_name_and_label_name("M_Swiming_OnPlace","Swim Idle");
		set_animation_name_and_label_name("M_Swiming_Left","Swim Left");
		set_animation_name_and_label_name("M_Swiming_right","Swim Right");
		set_animation_name_and_label_name("M_Swiming_Back","Swim Back");
		set_animation_name_and_label_name("M_Swiming_Breaststroke","Swim Breaststroke");
		
		set_animation_name_and_label_name("S_Use_object","Pick Item");
		set_animation_name_and_label_name("S_making_item","Using Item");
		set_animation_name_and_label_name("S_Panhandle","Recieve Item");
		set_animation_name_and_label_name("S_Tracking","Looking for Item");
		set_animation_name_and_label_name("S_Pick_object","Pick up Item");
		set_animation_name_and_label_name("S_Throwing","Throw Item");
		
		set_animation_name_and_label_name("S_sit_down","Sit Down");
		set_animation_name_and_label_name("S_Sitting","Sit");
		set_animation_name_and_label_name("S_Sitinhg_Talking_A","Sit and Talk");
		set_animation_name_and_label_name("S_Stretching","Stretch");
		set_animation_name_and_label_name("S_Going_asleep","Go to Sleep");
		set_animation_name_and_label_name("S_Sleeping","Sleeping");
		set_animation_name_and_label_name("S_Waking_up","Wake Up");
		
		set_animation_name_and_label_name("S_Hit_from_front","Pushed");
		set_animation_name_and_label_name("S_Hit_from_left","Pushed Left");
		set_animation_name_and_label_name("S_Hit_from_righ","Pushed Right");
		set_animation_name_and_label_name("S_Hit_from_back","Pushed Forward");
		
		set_animation_name_and_label_name("S_Dying_A","Death 1");
		set_animation_name_and_label_name("S_Dying_B","Death 2");
		// c is 107 here, so ModelCard is told to disable animation buttons from slot 107 onward.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	/// <summary>
	/// Writes the clip name at slot c and its label into lbl_anim_c, then advances c. Unlike the
	/// expression setter, it keeps no separate id, so the slot number itself is the clip's index in
	/// animation_name.
	/// </summary>
	void set_animation_name_and_label_name(string code_name, string label_name){
		ModelCard.animation_name[c] = code_name;
		// Each call looks the label up by name; a missing lbl_anim_n object makes GetComponent
		// throw on null.
		GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		c=c+1;
	}
	
	/// <summary>
	/// Declares 57 bones and then registers them with one set_bone call each. There are exactly 57
	/// calls, so adding or removing a bone means changing the count too. Only
	/// load_model_default_info(0) reaches this method.
	/// </summary>
	void set_body_part_names_and_order_of_human_female(){ 
		ModelCard.number_of_bones(57);
		ModelCard.body_origin_index = 2;
		// Each call passes the bone's scene name, its display label and four integers unchanged to
		// ModelCard.set_bone.
		ModelCard.set_bone("Root_M", "Pelvis", 0, 2, 1, -1); 
		ModelCard.set_bone("Spine1_M", "Lower Back", 0, 2, 1, -1); 
		ModelCard.set_bone("Chest_M", "Mid Back", 0, 2, 1, -1); 
		ModelCard.set_bone("Breast_L", "Left Breast", 2, 0, 1, -1); 
		ModelCard.set_bone("Breast_R", "Right Breast", 2, 0, 1, -1); 
		ModelCard.set_bone("Neck_M", "Neck", 0, 2, 1, -1); 
		ModelCard.set_bone("Head_M", "Head", 0, 2, 1, -1); 
		ModelCard.set_bone("Jaw_M", "Jaw", 1, 2, 0, 2); 
		ModelCard.set_bone("Ponytail", "Ponytail", 1, 0, 2, -1); 
		ModelCard.set_bone("Eye_L", "Left Eye", 0, 2, 1, -1); 
		ModelCard.set_bone("Eye_R", "Right Eye", 0, 2, 1, -1); 
		ModelCard.set_bone("Hip_L", "Left Hip", 0, 2, 1, -1); 
		ModelCard.set_bone("Knee_L", "Left Knee", 0, 2, 1, 2); 
		ModelCard.set_bone("Ankle_L", "Left Ankle", 1, 2, 0, -1); 
		ModelCard.set_bone("Toes_L", "Left Toes", 0, 2, 1, 2); 
		ModelCard.set_bone("Hip_R", "Right Hip", 0, 2, 1, -1); 
		ModelCard.set_bone("Knee_R", "Right Knee", 0, 2, 1, 2); 
		ModelCard.set_bone("Ankle_R", "Right Ankle", 1, 2, 0, -1); 
		ModelCard.set_bone("Toes_R", "Right Toes", 0, 2, 1, 2); 
		ModelCard.set_bone("Scapula_L", "Left Clavicle", 1, 0, 2, -1); 
		ModelCard.set_bone("Shoulder_L", "Left Shoulder", 0, 1, 1, -1); 
		ModelCard.set_bone("Elbow_L", "Left Elbow", 0, 2, 1, 2); 
		ModelCard.set_bone("Wrist_L", "Left Wrist", 0, 1, 2, -1); 
		ModelCard.set_bone("ThumbFinger1_L", "Thumb Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("ThumbFinger2_L", "Thumb Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("ThumbFinger3_L", "Thumb Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger1_L", "Index Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger2_L", "Index Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger3_L", "Index Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger1_L", "Middle Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger2_L", "Middle Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger3_L", "Middle Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger1_L", "Ring Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger2_L", "Ring Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger3_L", "Ring Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger1_L", "Small Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger2_L", "Small Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger3_L", "Small Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("Scapula_R", "Right Clavicle", 1, 0, 2, -1); 
		ModelCard.set_bone("Shoulder_R", "Right Shoulder", 0, 1, 1, -1); 
		ModelCard.set_bone("Elbow_R", "Right Elbow", 0, 2, 1, 2); 
		ModelCard.set_bone("Wrist_R", "Right Wrist", 0, 1, 2, -1); 
		// The right-hand finger bones reuse the same display labels as the left hand, so the
		// labels alone do not tell the two sides apart.
		ModelCard.set_bone("ThumbFinger1_R", "Thumb Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("ThumbFinger2_R", "Thumb Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("ThumbFinger3_R", "Thumb Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger1_R", "Index Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger2_R", "Index Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("IndexFinger3_R", "Index Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger1_R", "Middle Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger2_R", "Middle Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("MiddleFinger3_R", "Middle Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger1_R", "Ring Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger2_R", "Ring Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("RingFinger3_R", "Ring Tip", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger1_R", "Small Knuckle", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger2_R", "Small Mid", 0, 1, 2, 1); 
		ModelCard.set_bone("PinkyFinger3_R", "Small Tip", 0, 1, 2, 1);
	}
}
