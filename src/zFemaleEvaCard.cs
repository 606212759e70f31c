/*
 * Fills the shared static fields of ModelCard and the on-screen animation labels with the settings
 * for one female model. get_main_menu_info sets app-wide values. load_model_default_info sets
 * camera, skin, lighting and bone data for a model id.
 * load_animations_skins_backgrounds_and_labels fills the tables of animation, material and sprite
 * names. Only id 0 has data of its own, and the animation loader uses the private cursor
 * current_animation_number to pair each clip name with the UI Text whose name ends in the same
 * index.
 */
using UnityEngine;

public class zFemaleEvaCard : MonoBehaviour
{
	/// <summary>
	/// Holds the first instance that ran Awake. Any later copy destroys its own GameObject, so code
	/// reaching the class through this field always gets that first one.
	/// </summary>
	public static zFemaleEvaCard persistant;

	/// <summary>
	/// Write cursor shared by the animation loader and its helper. It is the next free slot in
	/// ModelCard.animation_name and the suffix of the next lbl_anim_ label; after a full load it
	/// equals the number of clips registered.
	/// </summary>
	int current_animation_number;

	/// <summary>
	/// Public product identifier string for the full-version purchase; nothing in this class reads
	/// it.
	/// </summary>
	public const string iap_full_version = "com.mivomex.femalemannequin.fullversion";



	/// <summary>
	/// Unity's implicit bool makes !persistant true both when nothing is stored and when the stored
	/// object has been destroyed, so in either case this instance takes over the field.
	/// </summary>
	void Awake()
	{
		if (!persistant) 
		{
			persistant = this;
		} else {
			Destroy(gameObject);
		}
		// DontDestroyOnLoad keeps the GameObject, and so the instance, alive across scene loads.
		DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Sets values that do not depend on a chosen model: purchase flags, feature toggles, title
	/// texts and the model count.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.platform_type = 0;

		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;

		ModelCard.uses_water = true;

		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
		
		ModelCard.app_title 		= "Female Mannequin";
		ModelCard.app_description 	= "Adjustable 3D Female Model for Drawing.";
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";

		// One model, matching the single case handled in load_model_default_info and
		// load_animations_skins_backgrounds_and_labels.
		ModelCard.number_of_models 	= 1;
		ModelCard.choose_model_screen_title = "Choose a Human!";

	} // END get_main_menu_info()

	/// <summary>
	/// Fills per-model defaults for model_id. Only 0 has its own case; any other id, negatives
	/// included, resets ModelCard through load_default_values instead, so a new model needs a case
	/// here and in load_animations_skins_backgrounds_and_labels.
	/// </summary>
	public void load_model_default_info(int model_id)
	{

		switch (model_id)
		{
		case 0:

			//------------------
			// FEMALE

			ModelCard.model_name 				= "Female Mannequin";			

			ModelCard.starting_position 		= new Vector3(0, 0.07f, 0);
			// An Euler angle of -180 on Y turns the model half a turn about the vertical axis.
			ModelCard.starting_rotation 		= Quaternion.Euler(new Vector3(0, -180, 0));
			
			ModelCard.default_camera_position	= new Vector3( -3.14f , 1.95f , -6.05f );
			ModelCard.default_camera_rotation 	= Quaternion.Euler(new Vector3(3.5f, 27.7f, 0.0f));
			ModelCard.default_camera_fov		= 26.7f ;

			// -------------------
			// SKINS
			
			ModelCard.uses_skin_option_1 		= true ;
			ModelCard.skin_option_1_label_name 	= "Skin" ;						
			// Must stay below 8, the column count of skin_option_1_materials; column 4 there holds
			// the blackandwhite body and head materials and the mannequin eyes.
			ModelCard.default_skin_option_1		= 4;

			// Three entries, one for each row of skin_option_1_materials, all naming the same
			// object.
			ModelCard.skin_option_1_bodypart_name 			= new string[3];		
			ModelCard.skin_option_1_bodypart_name[0] 	= "MOUNTAIN_DRAGON";	
			ModelCard.skin_option_1_bodypart_name[1] 	= "MOUNTAIN_DRAGON";	
			ModelCard.skin_option_1_bodypart_name[2] 	= "MOUNTAIN_DRAGON";	
						
			ModelCard.uses_skin_option_2 			= false ;


			ModelCard.uses_skin_option_3			= false ;

			
			// ---------------
			// BACKGROUNDS AND PLATFORMS
			
			ModelCard.uses_platform_options	= true ;				
			
			ModelCard.default_platform 		= 2;
			ModelCard.default_background 	= 2;
			
			
			// Only light 0 starts lit; the other three start at zero intensity.
			ModelCard.default_light_0_intensity 	= 0.81f;
			ModelCard.default_light_1_intensity		= 0.0f;
			ModelCard.default_light_2_intensity		= 0.0f;
			ModelCard.default_light_3_intensity		= 0.0f;
			
			
			// ----------------
			// ANIMATIONS
			
			ModelCard.number_of_free_animations = 5 ;

			// The bone table is filled as part of the model defaults, not by the animation and
			// skin loader.
			set_body_part_names_and_order_of_human_female();
			
			break;
			
		default:
			
			// Any id without its own case lands here and gets ModelCard's generic values.
			ModelCard.load_default_values();
			
			break;
			
			
		}
	} //END load_model_default_info()


	/// <summary>
	/// Fills the name tables for model_id. For any id but 0 it changes nothing, leaving ModelCard's
	/// arrays and the labels as they were. The three loaders write separate fields, so their order
	/// does not change the result.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{

		switch(model_id)
		{
		case 0:
			load_button_names_and_animations_of_human_female();
			load_skin_options_of_human_female();
			load_background_and_platform_options_of_humans();
			break;
		default:
			break;
		}

	} // END : load_animations_skins_backgrounds_and_labels()



	/// <summary>
	/// Static, so it runs without an instance. Rows follow skin_option_1_bodypart_name, columns are
	/// skin variants 0 to 7, and each entry is a path string under Materials_Models.
	/// </summary>
	public static void load_skin_options_of_human_female()
	{
		// skins

		ModelCard.skin_option_1_materials = new string[3, 8];
		
		
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_eva_body_mannequin";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_eva_body_light";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_eva_body_tanned";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_eva_body_black";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_eva_body_blackandwhite";
		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_eva_body_metallic";
		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_eva_body_gold";
		// Column 7 holds the same silhouette material in all three rows.
		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_silhouette";
		
		
		ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_eva_head_mannequin";
		ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_eva_head_light";
		ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_eva_head_tanned";
		ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/mat_eva_head_black";
		ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/mat_eva_head_blackandwhite";
		ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/mat_eva_head_metallic";
		ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/mat_eva_head_gold";
		ModelCard.skin_option_1_materials[1, 7] = "Materials_Models/mat_silhouette";
		
		
		// The eyes row reuses entries: columns 1 and 2 share the light eyes, column 4 reuses the
		// mannequin eyes, and columns 5 and 6 point at the head materials.
		ModelCard.skin_option_1_materials[2, 0] = "Materials_Models/mat_eva_eyes_mannequin";
		ModelCard.skin_option_1_materials[2, 1] = "Materials_Models/mat_eva_eyes_light";
		ModelCard.skin_option_1_materials[2, 2] = "Materials_Models/mat_eva_eyes_light";
		ModelCard.skin_option_1_materials[2, 3] = "Materials_Models/mat_eva_eyes_black";
		ModelCard.skin_option_1_materials[2, 4] = "Materials_Models/mat_eva_eyes_mannequin";
		ModelCard.skin_option_1_materials[2, 5] = "Materials_Models/mat_eva_head_metallic";
		ModelCard.skin_option_1_materials[2, 6] = "Materials_Models/mat_eva_head_gold";
		ModelCard.skin_option_1_materials[2, 7] = "Materials_Models/mat_silhouette";

		
	} // END load_skin_options_of_human_female()
	
	/// <summary>
	/// Static; replaces the floor and background arrays with 8 platform material names, 2
	/// background sprite names and 3 background material names. Each array is sized exactly, so a
	/// new entry needs its size raised too.
	/// </summary>
	public static void load_background_and_platform_options_of_humans()
	{
		ModelCard.platform_material_name = new string[8];
		ModelCard.platform_material_name[0] = "mat_floor_grass";
		ModelCard.platform_material_name[1] = "mat_floor_dirt";
		ModelCard.platform_material_name[2] = "mat_floor_hardwood";
		ModelCard.platform_material_name[3] = "mat_floor_tile";
		ModelCard.platform_material_name[4] = "mat_floor_outdoor_tile";
		ModelCard.platform_material_name[5] = "mat_floor_crackedearth";
		ModelCard.platform_material_name[6] = "mat_floor_stonyground";
		ModelCard.platform_material_name[7] = "mat_floor_roots";
		
		
		ModelCard.background_sprite_name = new string[2];
		ModelCard.background_sprite_name[0] = "img_background_space";
		ModelCard.background_sprite_name[1] = "img_background_spotlight";
		
		ModelCard.background_material_name = new string[3];
		ModelCard.background_material_name[0] = "skybox_basic_blue";
		ModelCard.background_material_name[1] = "skybox_basic_grass";
		ModelCard.background_material_name[2] = "skybox_basic_sand";
	}
	

	/// <summary>
	/// Rebuilds the animation list from scratch: it allocates 107 slots, puts the game loop on clip
	/// 0 and rewinds the cursor, then registers each clip in display order. The calls below fill
	/// all 107 slots, so a new clip needs both 107s raised, or the helper indexes past the end of
	/// animation_name and throws.
	/// </summary>
	void load_button_names_and_animations_of_human_female()
	{

		ModelCard.animation_name = new string[107];
		ModelCard.number_of_clips = 107;

		// Needs A_Game_Loop.persistant to be set before this runs.
		A_Game_Loop.persistant.animation_frame = 0.985f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// The rewind is needed on every load; otherwise the first name would be written at the old
		// end position, past the new array.
		current_animation_number = 0;
		
		
		// Call order sets both the slot in animation_name and the label that shows the text: Cheer
		// goes to index 0 and lbl_anim_0.
		set_animation_name_and_label_name("S_Hurray", "Cheer");					
		set_animation_name_and_label_name("S_Greeting", "Wave");
		set_animation_name_and_label_name("S_Kiss", "Blow Kiss");
		
		set_animation_name_and_label_name("S_Talking_A", "Talk 1");
		set_animation_name_and_label_name("S_Talking_B", "Talk 2");
		
		set_animation_name_and_label_name("S_salute_A", "Salute 1");
		set_animation_name_and_label_name("S_salute_B", "Salute 2");
		
		set_animation_name_and_label_name("S_Bowing", "Bow");
		set_animation_name_and_label_name("S_Explanation", "Explain");
		
		set_animation_name_and_label_name("S_yawn", "Yawn");
		set_animation_name_and_label_name("S_Reject", "Reject");
		
		set_animation_name_and_label_name("S_anger", "Anger");								
		
		set_animation_name_and_label_name("M_Combat_general_mode", "Fight Ready");
		set_animation_name_and_label_name("S_Say_No", "Say No");								
		
		set_animation_name_and_label_name("S_Thinking", "Thinking");
		set_animation_name_and_label_name("S_Shrugs", "Shrug");
		
		set_animation_name_and_label_name("S_warning", "Warn");
		set_animation_name_and_label_name("S_waving", "Dismiss");
		
		set_animation_name_and_label_name("S_arm_kick_right", "Punch");
		
		set_animation_name_and_label_name("S_Prayer", "Pray 1" );
		set_animation_name_and_label_name("S_Pray_A", "Pray 2");
		
		set_animation_name_and_label_name("S_Desperation", "Desperation");
		set_animation_name_and_label_name("S_Disappoined", "Disappointed");
		
		set_animation_name_and_label_name("S_boring", "Bored");															
		
		// Index 24, the first movement clip after 24 standing gestures.
		set_animation_name_and_label_name("M_walk", "Walk");
		set_animation_name_and_label_name("RM_walk_turn_left_90", "Walk Left");
		set_animation_name_and_label_name("RM_walk_turn_right_90", "Walk Right");
		
		set_animation_name_and_label_name("M_Strife_leftt", "Walk Strafe Left");
		set_animation_name_and_label_name("M_Strife_right", "Walk Strafe Right");
		
		set_animation_name_and_label_name("M_Walking_back_A", "Walk Back 1");
		set_animation_name_and_label_name("M_Walking_back_B", "Walk Back 2");
		
		set_animation_name_and_label_name("M_Walking_With_Tourch", "Walk with Torch");
		set_animation_name_and_label_name("M_Run", "Run");
		
		set_animation_name_and_label_name("RM_Run_Turn_Left_90", "Run Turn Left");
		set_animation_name_and_label_name("RM_Run_Turn_Right_90", "Run Turn Right");
		
		set_animation_name_and_label_name("M_strafe_run_left", "Run Strafe Left");
		set_animation_name_and_label_name("M_strafe_run_right", "Run Strafe Right");
		
		// Index 37; the five idle poses take slots 37 to 41.
		set_animation_name_and_label_name("S_IDLE", "Stand Idle");
		set_animation_name_and_label_name("S_IDLE_A", "Cross Arms");
		set_animation_name_and_label_name("S_IDLE_B", "Hands on Hip");
		set_animation_name_and_label_name("S_IDLE_C", "Stand Guard");
		set_animation_name_and_label_name("S_IDLE_D", "Hands Together");
		
		set_animation_name_and_label_name("S_Turn_Left_90t", "Turn Left");
		set_animation_name_and_label_name("S_Turn_Right_90t", "Turn Right");
		
		set_animation_name_and_label_name("S_Looking_around", "Look Around");
		set_animation_name_and_label_name("S_pointing_A", "Pointing");
		
		set_animation_name_and_label_name("S_Eating", "Eat");
		set_animation_name_and_label_name("S_Drinking", "Drink");
		
		set_animation_name_and_label_name("S_Jump_standing", "Standing Jump");
		set_animation_name_and_label_name("M_Jump_Walking", "Walking Jump");
		
		set_animation_name_and_label_name("M_Dodge_Jump_Right_2X", "Dodge Right");
		set_animation_name_and_label_name("M_Dodge_Jump_Left_2X", "Dodge Left");
		set_animation_name_and_label_name("M_Backflip", "Backflip");
		
		set_animation_name_and_label_name("M_Jump_down", "Jump Down");
		
		set_animation_name_and_label_name("M_Jump_runing_a", "Running Jump 1");
		set_animation_name_and_label_name("M_Run_Jump", "Running Jump 2");
		
		set_animation_name_and_label_name("M_Jumping-jack", "Jumping Jack");
		set_animation_name_and_label_name("S_push_up_01", "Push Ups");
		set_animation_name_and_label_name("M_Push_Object", "Push Object");
		
		set_animation_name_and_label_name("S_Digging_A", "Swing Axe");
		set_animation_name_and_label_name("S_Digging_B", "Shoveling");
		
		set_animation_name_and_label_name("S_From_Idle_To_Crouch", "Crouch Down");
		
		set_animation_name_and_label_name("S_Crouching", "Crouch");
		set_animation_name_and_label_name("M_Sneaking", "Sneak");
		
		set_animation_name_and_label_name("M_Crawling", "Crawl");
		set_animation_name_and_label_name("M_passing_under_obstacles", "Run Under Obstacle");
		
		set_animation_name_and_label_name("M_Roll_forward", "Roll Forward");
		set_animation_name_and_label_name("M_Roll_left", "Roll Left");
		set_animation_name_and_label_name("M_Roll_right", "Roll Right");
		set_animation_name_and_label_name("M_Roll_back", "Roll Back");


		set_animation_name_and_label_name("M_Climbing_wall", "Climb Wall");
		set_animation_name_and_label_name("M_Climbing_abyss_idle", "Climb Hang");
		set_animation_name_and_label_name("M_Climbing_abyss_left", "Climb Left");
		set_animation_name_and_label_name("M_Climbing_abyss_right", "Climb Right");
		
		set_animation_name_and_label_name("M_Climbing_ladder_down", "Climb Ladder Down");
		set_animation_name_and_label_name("M_Climbing_ladder_up", "Climb Ladder Up");
		
		set_animation_name_and_label_name("RM_Climbing_Leader_Finish", "Climb Finish");
		
		set_animation_name_and_label_name("M_Climbing_rope", "Climb Rope");
		set_animation_name_and_label_name("M_falling_down", "Fall");
		set_animation_name_and_label_name("M_fly_forward", "Fly");
		set_animation_name_and_label_name("M_fly_left", "Fly Left");
		set_animation_name_and_label_name("M_fly_right", "Fly Right");
		
		set_animation_name_and_label_name("M_Swimming_Crawl", "Swim");
		set_animation_name_and_label_name("M_Swiming_OnPlace", "Swim Idle");
		set_animation_name_and_label_name("M_Swiming_Left", "Swim Left");
		set_animation_name_and_label_name("M_Swiming_right", "Swim Right");
		set_animation_name_and_label_name("M_Swiming_Back", "Swim Back");
		set_animation_name_and_label_name("M_Swiming_Breaststroke", "Swim Breaststroke");
		
		// Item interactions take slots 88 to 93.
		set_animation_name_and_label_name("S_Use_object", "Pick Item");					
		set_animation_name_and_label_name("S_making_item", "Using Item");
		set_animation_name_and_label_name("S_Panhandle", "Recieve Item");
		set_animation_name_and_label_name("S_Tracking", "Looking for Item");
		set_animation_name_and_label_name("S_Pick_object", "Pick up Item");
		set_animation_name_and_label_name("S_Throwing", "Throw Item");
		
		set_animation_name_and_label_name("S_sit_down", "Sit Down");
		set_animation_name_and_label_name("S_Sitting", "Sit");
		set_animation_name_and_label_name("S_Sitinhg_Talking_A", "Sit and Talk");
		
		set_animation_name_and_label_name("S_Stretching", "Stretch");
		set_animation_name_and_label_name("S_Going_asleep", "Go to Sleep");
		set_animation_name_and_label_name("S_Sleeping", "Sleeping");
		set_animation_name_and_label_name("S_Waking_up", "Wake Up");
		
		// Slots 101 to 106 end the list; S_Dying_B, the last call, is index 106.
		set_animation_name_and_label_name("S_Hit_from_front", "Pushed");
		set_animation_name_and_label_name("S_Hit_from_left", "Pushed Left");
		set_animation_name_and_label_name("S_Hit_from_righ", "Pushed Right");
		set_animation_name_and_label_name("S_Hit_from_back", "Pushed Forward");
		set_animation_name_and_label_name("S_Dying_A", "Death 1");
		set_animation_name_and_label_name("S_Dying_B", "Death 2");
		
		
		// The cursor is now 107, the count just registered, so ModelCard handles the buttons from
		// that index on. With exactly 107 calls, no slot of animation_name is left null.
		ModelCard.disable_the_rest_of_buttons_starting_with(current_animation_number);
		
	}


	/// <summary>
	/// Stores code_name at the cursor, writes label_name into the Text on the GameObject named
	/// lbl_anim_ plus the cursor, then advances the cursor by one.
	/// </summary>
	void set_animation_name_and_label_name(string code_name, string label_name)
	{
		ModelCard.animation_name[current_animation_number] = code_name;
		// GameObject.Find returns only active objects and gives null when none matches, so a
		// missing or inactive label makes GetComponent throw before the cursor advances.
		GameObject.Find( "lbl_anim_" + current_animation_number ).GetComponent<UnityEngine.UI.Text>().text	= label_name;
		
		current_animation_number = current_animation_number + 1;
	}

	/// <summary>
	/// Declares 58 bones, then registers them with 58 set_bone calls. The count passed to
	/// number_of_bones must match the calls below when bones are added or removed. Each call passes
	/// the rig's transform name, a display label and four integers.
	/// </summary>
	void set_body_part_names_and_order_of_human_female()
	{

		ModelCard.number_of_bones(58);
		
		ModelCard.body_origin_index = 2 ;
		// The middle three integers are a permutation of 0, 1 and 2 for every bone: 0,2,1 for most
		// bones, 1,2,0 for the ankles and 1,0,2 for the clavicles.
		ModelCard.set_bone( "Bip02 Pelvis"						, "Pelvis"			, 0, 2, 1, -1 );
		ModelCard.set_bone( "Bip02 Spine"						, "Lower Back"		, 0, 2, 1, -1 );
		ModelCard.set_bone( "Bip02 Spine1"						, "Mid Back"			, 0, 2, 1, -1 );
		ModelCard.set_bone( "Bip02 zzz_breast_left" 				, "Left Breast"		, 0, 2, 1, -1 );
		ModelCard.set_bone( "Bip02 zzz_breast_right" 			, "Right Breast"		, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 Neck"							, "Neck" 			, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 Head"							, "Head" 			, 0, 2, 1, -1  );
		// Jaw, eyelids, knees, toes, elbows and all finger joints pass 2 as the last value; the
		// other bones pass -1.
		ModelCard.set_bone( "Bip02 zJaw"							, "Jaw"			    , 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 zeye_left"					, "Left Eyelid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 zeye_right"					, "Right Eyelid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 zz_eye_left_lookAt"			, "Left Eye"			, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 zz_eye_right_lookA"			, "Right Eye"		, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 L Thigh"						, "Left Hip"			, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 L Calf"						, "Left Knee"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Foot"						, "Left Ankle"		, 1, 2, 0, -1  );
		ModelCard.set_bone( "Bip02 L Toe0"						, "Left Toes"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Thigh"						, "Right Hip"		, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 R Calf"						, "Right Knee"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Foot"						, "Right Ankle"		, 1, 2, 0, -1  );		
		ModelCard.set_bone( "Bip02 R Toe0"						, "Right Toes"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Clavicle"					, "Left Clavicle"	, 1, 0, 2, -1  );
		ModelCard.set_bone( "Bip02 L UpperArm"					, "Left Shoulder"	, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 L Forearm"					, "Left Elbow"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Hand"						, "Left Wrist"		, 0, 2, 1, -1  	);
		// Finger labels carry no side, so both hands show the same names and only the transform
		// names tell them apart.
		ModelCard.set_bone( "Bip02 L Finger0"					, "Thumb Knuckle"	    , 0, 2, 1, 2   	);
		ModelCard.set_bone( "Bip02 L Finger01"					, "Thumb Mid"		, 0, 2, 1, 2   	);
		ModelCard.set_bone( "Bip02 L Finger02"					, "Thumb Tip"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger1"					, "Index Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger11"					, "Index Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger12"					, "Index Tip"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger2"					, "Middle Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger21"					, "Middle Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger22"					, "Middle Tip"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger3"					, "Ring Knuckle"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger31"					, "Ring Mid"			, 0, 2, 1, 2   );		
		ModelCard.set_bone( "Bip02 L Finger32"					, "Ring Tip"			, 0, 2, 1, 2   );		
		ModelCard.set_bone( "Bip02 L Finger4"					, "Small Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger41"					, "Small Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 L Finger42"					, "Small Tip"		, 0, 2, 1, 2   );		
		// The right arm follows all 15 left finger bones and mirrors the left arm's values one for
		// one.
		ModelCard.set_bone( "Bip02 R Clavicle"					, "Right Clavicle"	, 1, 0, 2, -1  );
		ModelCard.set_bone( "Bip02 R UpperArm"					, "Right Shoulder"	, 0, 2, 1, -1  );
		ModelCard.set_bone( "Bip02 R Forearm"					, "Right Elbow"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Hand"						, "Right Wrist"		, 0, 2, 1, -1 );
		ModelCard.set_bone( "Bip02 R Finger0"					, "Thumb Knuckle"	    , 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger01"					, "Thumb Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger02"					, "Thumb Tip"		, 0, 2, 1, 2   );	
		ModelCard.set_bone( "Bip02 R Finger1"					, "Index Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger11"					, "Index Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger12"					, "Index Tip"		, 0, 2, 1, 2   );		
		ModelCard.set_bone( "Bip02 R Finger2"					, "Middle Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger21"					, "Middle Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger22"					, "Middle Tip"		, 0, 2, 1, 2   );		
		ModelCard.set_bone( "Bip02 R Finger3"					, "Ring Knuckle"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger31"					, "Ring Mid"			, 0, 2, 1, 2   );	
		ModelCard.set_bone( "Bip02 R Finger32"					, "Ring Tip"			, 0, 2, 1, 2   );	
		ModelCard.set_bone( "Bip02 R Finger4"					, "Small Knuckle"	, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger41"					, "Small Mid"		, 0, 2, 1, 2   );
		ModelCard.set_bone( "Bip02 R Finger42"					, "Small Tip"		, 0, 2, 1, 2   );	

	} //END set_body_part_names_and_order_of_human_female()


}// END zFemaleEvaCard
