/*
 * Fills the static settings of ModelCard, plus the clip state of A_Game_Loop.persistant, for the
 * app's single figure, model index 0. One instance is kept as a singleton across scene loads so
 * that other code can reach its instance methods. get_main_menu_info sets menu, store and credit
 * data. load_model_default_info sets the start pose, camera, skin slots, lights and joints.
 * load_animations_skins_backgrounds_and_labels fills the clip list with its on-screen labels and
 * the skin and backdrop tables. Each list is built the same way: a sizing or begin call, then one
 * entry per call in display order, then a closing call where one exists.
 */
using UnityEngine;

public class zMaleCard : MonoBehaviour
{
    /// <summary>
    /// Holds the first instance created, so later copies can tell that one already exists and
    /// remove themselves.
    /// </summary>
    public static zMaleCard persistant;	

	/// <summary>
	/// Running index shared by load_button_names_and_animations_of_human_male and
	/// set_ani_name_label. It picks both the slot in ModelCard.animation_name and the suffix of the
	/// label object to fill.
	/// </summary>
	int c;

	/// <summary>
	/// Store product identifier for the full-version purchase. It is public and const, so other
	/// code reads it through the class name without needing an instance.
	/// </summary>
	public const string iap_full_version= "com.mivomex.malemannequin.fullversion";

    /// <summary>
    /// Singleton setup: the first instance keeps itself in persistant, and any later one destroys
    /// its own GameObject.
    /// </summary>
    void Awake()
    {
		if (!persistant)
		{
			persistant=this;
		}
		else
		{
			Destroy(this.gameObject);
		}

        // Keeps the GameObject alive when a new scene loads, so persistant goes on pointing at a
        // live object.
        DontDestroyOnLoad(this.gameObject);
    }

    void Start()
    {
	}

	void Update(){}


    /// <summary>
    /// Sets the app-wide options shown before a model is picked, then opens a credit block, adds
    /// one credit entry, loads the floors and backdrops inside that block and closes it.
    /// </summary>
    public void get_main_menu_info()
    {
        //what platform this should be in
        //ModelCard.platform_type=0 = Steam Market
        //ModelCard.platform_type=1 = Android market
        //ModelCard.platform_type=2 = UWP
        ModelCard.platform_type=0;

        ModelCard.contains_in_app_purchases = true;//do you want a buy now button?
        // With split testing off, no alternate store layout is selected here.
        ModelCard.activate_split_test = false;

        ModelCard.contains_trial = false;//do you want a trial button?

        ModelCard.uses_water = true; //check if you want water

        ModelCard.uses_skin_showcase = true; //do you show different skins?
        ModelCard.uses_animation_showcase = true; //do you show different animations?

        ModelCard.app_title="Male Mannequin";
        ModelCard.app_description="Adjustable 3D Male Model for Drawing.";
        ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";

        // This count sizes model_prefab_name just below, so index 0 is the only valid slot. It
        // matches the model_id 0 that the other methods test for.
        ModelCard.number_of_models=1;
        ModelCard.choose_model_screen_title="Choose a Human!";
        ModelCard.model_prefab_name= new string[ModelCard.number_of_models];
        ModelCard.model_prefab_name[0]= "Models/3dx_triceratops";
        ModelCard.credit_start(15); // Starting Credit number
        ModelCard.credit_add ("Human Male" ,"CREATOR" ,"https://assetstore.unity.com/packages/3d/animations/hero-general-animation-collection-5988?aid=AFFILIATE_ID" ,90,90 ,"Model_Resources/icon_512_trex"); 
        // Loads the platforms and backdrops between credit_start and credit_end. The same loader
        // runs again from load_animations_skins_backgrounds_and_labels.
        load_background_and_platform_options_of_humans();
        // Closes the block opened by credit_start(15).
        ModelCard.credit_end ();
    }

    /// <summary>
    /// Sets the per-model starting state. Only id 0 has values of its own, and every other id falls
    /// back to ModelCard.load_default_values.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        if(model_id==0)
        {
            ModelCard.model_name="Male Mannequin";

            // Lifts the figure 0.07 units above the origin and turns it 180 degrees about the
            // vertical axis, so it faces back toward the negative-z side where the default camera
            // sits.
            ModelCard.starting_position = new Vector3(0f,0.07f,0f);
            ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f,-180f,0f));
            // The camera sits at x -3.14, height 1.95 and z -6.05, pitched 3.5 degrees and yawed
            // 27.7 degrees. Its field of view of 26.7 degrees frames the full figure from a
            // distance.
            ModelCard.default_camera_position = new Vector3(-3.14f,1.95f,-6.05f);
		    ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (3.5f, 27.7f, 0f));
            ModelCard.default_camera_fov = 26.7f;

            ModelCard.uses_skin_option_1=true;
            // Index 4 lies within the eight material columns, 0 to 7, of skin_option_1_materials.
            ModelCard.default_skin_option_1=4;
            // Three entries, one for each of the three rows of skin_option_1_materials filled in
            // load_skin_options_of_human_male.
            ModelCard.skin_option_1_bodypart_name = new string[3];
            ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
            ModelCard.skin_option_1_bodypart_name[1] = "MOUNTAIN_DRAGON";
            ModelCard.skin_option_1_bodypart_name[2] = "MOUNTAIN_DRAGON";
            ModelCard.uses_skin_option_2=false;
            ModelCard.uses_skin_option_3=false;

            ModelCard.uses_platform_options = true;
            // Both index 2 values fall within the lists built by
            // load_background_and_platform_options_of_humans: four platforms, and three sprite and
            // three skybox backgrounds.
            ModelCard.default_platform=2;
            ModelCard.default_background=2;

            // Only the first light is on by default, and the other three start at zero intensity.
            ModelCard.default_light_0_intensity = 0.81f;
            ModelCard.default_light_1_intensity =0f;
            ModelCard.default_light_2_intensity =0f;
            ModelCard.default_light_3_intensity =0f;

            ModelCard.number_of_free_animations=5; //Number of animations before the player has to by the full app

            // Registers the posable joints last, after the pose, camera and skin settings are in
            // place.
            set_body_part_names_and_order_of_human_male();
        }
        else
        {
            ModelCard.load_default_values();
        }
    }
    /// <summary>
    /// Loads the clip list, skins and backdrops for model 0. Any other id leaves all three
    /// untouched.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        if(model_id==0)
        {
            // Runs first. It writes ModelCard.animation_name, the clip count and the A_Game_Loop
            // clip state, and fills the scene's animation labels.
            load_button_names_and_animations_of_human_male();

            load_skin_options_of_human_male();
            load_background_and_platform_options_of_humans();
        }
    }
	/// <summary>
	/// Builds a three-by-eight table of material resource paths. Each row is one slot and each
	/// column one skin choice. Row 0 holds body materials, row 1 head and row 2 eyes, and column 7
	/// uses the same silhouette material in every row.
	/// </summary>
	public static void load_skin_options_of_human_male()
	{
        // Adding a skin choice means widening the second dimension and filling the new column in
        // all three rows.
        ModelCard.skin_option_1_materials = new string[3,8];
        ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_adam_body_mannequin";
        ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_adam_body_light";
        ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_adam_body_tanned";
        ModelCard.skin_option_1_materials[0,3] = "Materials_Models/mat_adam_body_black";
        ModelCard.skin_option_1_materials[0,4] = "Materials_Models/mat_adam_body_blackandwhite";
        ModelCard.skin_option_1_materials[0,5] = "Materials_Models/mat_adam_body_metallic";
        ModelCard.skin_option_1_materials[0,6] = "Materials_Models/mat_adam_body_gold";
        ModelCard.skin_option_1_materials[0,7] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[1,0] = "Materials_Models/mat_adam_head_mannequin";
        ModelCard.skin_option_1_materials[1,1] = "Materials_Models/mat_adam_head_light";
        ModelCard.skin_option_1_materials[1,2] = "Materials_Models/mat_adam_head_tanned";
        ModelCard.skin_option_1_materials[1,3] = "Materials_Models/mat_adam_head_black";
        ModelCard.skin_option_1_materials[1,4] = "Materials_Models/mat_adam_head_blackandwhite";
        ModelCard.skin_option_1_materials[1,5] = "Materials_Models/mat_adam_head_metallic";
        ModelCard.skin_option_1_materials[1,6] = "Materials_Models/mat_adam_head_gold";
        ModelCard.skin_option_1_materials[1,7] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[2,0] = "Materials_Models/mat_adam_eyes_mannequin";
        ModelCard.skin_option_1_materials[2,1] = "Materials_Models/mat_adam_eyes_light";
        ModelCard.skin_option_1_materials[2,2] = "Materials_Models/mat_adam_eyes_light";
        ModelCard.skin_option_1_materials[2,3] = "Materials_Models/mat_adam_eyes_black";
        ModelCard.skin_option_1_materials[2,4] = "Materials_Models/mat_adam_eyes_mannequin";
        ModelCard.skin_option_1_materials[2,5] = "Materials_Models/mat_adam_head_metallic";
        ModelCard.skin_option_1_materials[2,6] = "Materials_Models/mat_adam_head_gold";
        ModelCard.skin_option_1_materials[2,7] = "Materials_Models/mat_silhouette";
        
		// Loads the skin thumbnails using the given name prefix.
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");
        // Runs after the table and thumbnails are set, so that skin buttons left without a choice
        // can be turned off.
        ModelCard.disable_all_skin_buttons_we_dont_need();
	}

    /// <summary>
    /// Each list starts with a begin call that takes its size, then takes one named entry per call,
    /// then ends. The sizes here, 4, 3 and 3, equal the number of entries that follow each one.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
	{
		//Name of Platforms
		ModelCard.set_platform_begin (4);
		ModelCard.set_platform ("grass"); 
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile"); 
		// Closes the platform list after exactly the four names announced to set_platform_begin.
		ModelCard.set_platform_end ();

		//Name of Backgrounds
		ModelCard.set_background_sprite_begin(3);
		ModelCard.set_background_image("cloudysky"); 
		ModelCard.set_background_image("space"); 
		ModelCard.set_background_image("spotlight"); 
		ModelCard.set_background_sprite_end ();

        // Skyboxes form a separate list from the sprite images above, though both have three
        // entries.
        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue"); 
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand"); 
        ModelCard.set_background_skybox_end ();

	}

    /// <summary>
    /// Fills the clip list and its on-screen labels in display order. Then it hides every label
    /// button after the last one used.
    /// </summary>
    private void load_button_names_and_animations_of_human_male()
	{
		//Select all Animations 
		//Sort the order you want on screen
		//Match labels to the order of your animations
		//Then try to make since of what animations Labels you want 

		ModelCard.animation_name= new string[107];
		ModelCard.number_of_clips = 107;
		// Resets the game loop's playback position, so the list opens on clip 0 at frame 0.031.
		A_Game_Loop.persistant.animation_frame=0.031f;
		A_Game_Loop.persistant.animation_current_clip=0;

		// set_ani_name_label writes at index c and then increments it. Without this reset, a
		// second load would start past the end of the array.
		c=0;//must start at zero
            
        // Call order sets each clip's index. This first call fills animation_name[0] with
        // "S_Hurray" and sets the label object lbl_anim_0 to "Cheer".
        set_ani_name_label("S_Hurray", "Cheer");
        set_ani_name_label("S_Greeting", "Wave");
        set_ani_name_label("S_Kiss", "Blow Kiss");
        set_ani_name_label("S_Talking_A", "Talk 1");
        set_ani_name_label("S_Talking_B", "Talk 2");
        set_ani_name_label("S_salute_A", "Salute 1");
        set_ani_name_label("S_salute_B", "Salute 2");
        set_ani_name_label("S_Bowing", "Bow");
        set_ani_name_label("S_Explanation", "Explain");
        set_ani_name_label("S_yawn", "Yawn");
        set_ani_name_label("S_Reject", "Reject");
        set_ani_name_label("S_anger", "Anger");
        set_ani_name_label("M_Combat_general_mode", "Fight Ready");
        set_ani_name_label("S_Say_No", "Say No");
        set_ani_name_label("S_Thinking", "Thinking");
        set_ani_name_label("S_Shrugs", "Shrug");
        set_ani_name_label("S_warning", "Warn");
        set_ani_name_label("S_waving", "Dismiss");
        set_ani_name_label("S_arm_kick_right", "Punch");
        set_ani_name_label("S_Prayer", "Pray 1");
        set_ani_name_label("S_Pray_A", "Pray 2");
        set_ani_name_label("S_Desperation", "Desperation");
        set_ani_name_label("S_Disappoined", "Disappointed");
        set_ani_name_label("S_boring", "Bored");
        set_ani_name_label("M_walk", "Walk");
        set_ani_name_label("RM_walk_turn_left_90", "Walk Left");
        set_ani_name_label("RM_walk_turn_right_90", "Walk Right");
        set_ani_name_label("M_Strife_left", "Walk Strafe Left");
        set_ani_name_label("M_Strife_right", "Walk Strafe Right");
        set_ani_name_label("M_Walking_back_A", "Walk Back 1");
        set_ani_name_label("M_Walking_back_B", "Walk Back 2");
        set_ani_name_label("M_Walking_With_Tourch", "Walk with Torch");
        set_ani_name_label("M_Run", "Run");
        set_ani_name_label("RM_Run_Turn_Left_90", "Run Turn Left");
        set_ani_name_label("RM_Run_Turn_Right_90", "Run Turn Right");
        set_ani_name_label("M_strafe_run_left", "Run Strafe Left");
        set_ani_name_label("M_strafe_run_right", "Run Strafe Right");
        set_ani_name_label("S_IDLE", "Stand Idle");
        set_ani_name_label("S_IDLE_A", "Cross Arms");
        set_ani_name_label("S_IDLE_B", "Hands on Hip");
        set_ani_name_label("S_IDLE_C", "Stand Guard");
        set_ani_name_label("S_IDLE_D", "Hands Together");
        set_ani_name_label("S_Turn_Left_90t", "Turn Left");
        set_ani_name_label("S_Turn_Right_90t", "Turn Right");
        set_ani_name_label("S_Looking_around", "Look Around");
        set_ani_name_label("S_pointing_A", "Pointing");
        set_ani_name_label("S_Eating", "Eat");
        set_ani_name_label("S_Drinking", "Drink");
        set_ani_name_label("S_Jump_standing", "Standing Jump");
        set_ani_name_label("M_Jump_Walking", "Walking Jump");
        set_ani_name_label("M_Dodge_Jump_Right_2X", "Dodge Right");
        set_ani_name_label("M_Dodge_Jump_Left_2X", "Dodge Left");
        set_ani_name_label("M_Backflip", "Backflip");
        set_ani_name_label("M_Jump_down", "Jump Down");
        set_ani_name_label("M_Jump_runing_a", "Running Jump 1");
        set_ani_name_label("M_Run_Jump", "Running Jump 2");
        set_ani_name_label("M_Jumping-jack", "Jumping Jack");
        set_ani_name_label("S_push_up_01", "Push Ups");
        set_ani_name_label("M_Push_Object", "Push Object");
        set_ani_name_label("S_Digging_A", "Swing Axe");
        set_ani_name_label("S_Digging_B", "Shoveling");
        set_ani_name_label("S_From_Idle_To_Crouch", "Crouch Down");
        set_ani_name_label("S_Crouching", "Crouch");
        set_ani_name_label("M_Sneaking", "Sneak");
        set_ani_name_label("M_Crawling", "Crawl");
        set_ani_name_label("M_passing_under_obstacles", "Run Under Obstacle");
        set_ani_name_label("M_Roll_forward", "Roll Forward");
        set_ani_name_label("M_Roll_left", "Roll Left");
        set_ani_name_label("M_Roll_right", "Roll Right");
        set_ani_name_label("M_Roll_back", "Roll Back");
        set_ani_name_label("M_Climbing_wall", "Climb Wall");
        set_ani_name_label("M_Climbing_abyss_idle", "Climb Hang");
        set_ani_name_label("M_Climbing_abyss_left", "Climb Left");
        set_ani_name_label("M_Climbing_abyss_right", "Climb Right");
        set_ani_name_label("M_Climbing_ladder_down", "Climb Ladder Down");
        set_ani_name_label("M_Climbing_ladder_up", "Climb Ladder Up");
        set_ani_name_label("RM_Climbing_Leader_Finish", "Climb Finish");
        set_ani_name_label("M_Climbing_rope", "Climb Rope");
        set_ani_name_label("M_falling_down", "Fall");
        set_ani_name_label("M_fly_forward", "Fly");
        set_ani_name_label("M_fly_left", "Fly Left");
        set_ani_name_label("M_fly_right", "Fly Right");
        set_ani_name_label("M_Swimming_Crawl", "Swim");
        set_ani_name_label("M_Swiming_OnPlace", "Swim Idle");
        set_ani_name_label("M_Swiming_Left", "Swim Left");
        set_ani_name_label("M_Swiming_right", "Swim Right");
        set_ani_name_label("M_Swiming_Back", "Swim Back");
        set_ani_name_label("M_Swiming_Breaststroke", "Swim Breaststroke");
        set_ani_name_label("S_Use_object", "Pick Item");
        set_ani_name_label("S_making_item", "Using Item");
        set_ani_name_label("S_Panhandle", "Recieve Item");
        set_ani_name_label("S_Tracking", "Looking for Item");
        set_ani_name_label("S_Pick_object", "Pick up Item");
        set_ani_name_label("S_Throwing", "Throw Item");
        set_ani_name_label("S_sit_down", "Sit Down");
        set_ani_name_label("S_Sitting", "Sit");
        set_ani_name_label("S_Sitting_Talking_A", "Sit and Talk");
        set_ani_name_label("S_Stretching", "Stretch");
        set_ani_name_label("S_Going_asleep", "Go to Sleep");
        set_ani_name_label("S_Sleeping", "Sleeping");
        set_ani_name_label("S_Waking_up", "Wake Up");
        set_ani_name_label("S_Hit_from_front", "Pushed");
        set_ani_name_label("S_Hit_from_left", "Pushed Left");
        set_ani_name_label("S_Hit_from_right", "Pushed Right");
        set_ani_name_label("S_Hit_from_back", "Pushed Forward");
        set_ani_name_label("S_Dying_A", "Death 1");
        set_ani_name_label("S_Dying_B", "Death 2");

        // c now equals 107, the number of calls made above. Label buttons from that index on are
        // turned off.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Stores one clip name and shows its label, using c as the shared index. For example, when c
    /// is 3, "S_Talking_A" goes into animation_name[3], lbl_anim_3 shows "Talk 1", and c becomes 4.
    /// </summary>
    void set_ani_name_label(string code_name , string label_name)
    {
        ModelCard.animation_name[c]=code_name; //must have cap at the beginning
        // GameObject.Find only returns active objects with that exact name. If lbl_anim_N is
        // missing or inactive, it returns null and the chained GetComponent call throws.
        GameObject.Find("lbl_anim_"+c).GetComponent<UnityEngine.UI.Text>().text=label_name;
        c++;
    }

    /// <summary>
    /// Registers each joint with its rig bone name and on-screen label. The joints are grouped
    /// trunk, head, legs, then the left and right arms with their fingers.
    /// </summary>
    private void set_body_part_names_and_order_of_human_male()
    {
		// The 56 here equals the number of set_bone calls below. Keep the two in step when joints
		// are added or removed.
		ModelCard.number_of_bones(56);//Total number of bones in the selected sorting method

			// Body part chosen
		ModelCard.body_origin_index=2; //Set Location Origin

			// Body part name, Moving/no be moved, Sort down or up, Where is _equals sort down or up, Is it assigned to a skin
		ModelCard.set_bone("Bip01 Pelvis", "Pelvis"			 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 Spine", "Lower Back"		 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 Spine1", "Mid Back"		 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 Neck", "Neck"				 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 Head", "Head"				 ,0,2,1,-1);

		// Jaw and eyelids pass 2 as the final argument, while the look-at eye bones below pass -1.
		ModelCard.set_bone("Bip01 zJaw", "Jaw"				 ,0,2,1,2);
		ModelCard.set_bone("Bip01 zeye_left", "Left Eyelid"		 ,0,2,1,2);
		ModelCard.set_bone("Bip01 zeye_right", "Right Eyelid"		 ,0,2,1,2);
		ModelCard.set_bone("Bip01 zz_eye_left_lookAt", "Left Eye"	 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 zz_eye_right_lookA", "Right Eye",0,2,1,-1);

		ModelCard.set_bone("Bip01 L Thigh", "Left Hip"		 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 L Calf", "Left Knee"		 ,0,2,1,2);
		// Both ankles use 1,2,0 instead of the 0,2,1 of the other leg joints.
		ModelCard.set_bone("Bip01 L Foot", "Left Ankle"		 ,1,2,0,-1);
		ModelCard.set_bone("Bip01 L Toe0", "Left Toes"		 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Thigh", "Right Hip"		 ,0,2,1,-1);
		ModelCard.set_bone("Bip01 R Calf", "Right Knee"		 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Foot", "Right Ankle"		 ,1,2,0,-1);
		ModelCard.set_bone("Bip01 R Toe0", "Right Toes"		 ,0,2,1,2);

		// Both clavicles use 1,0,2, a pattern no other joint here uses.
		ModelCard.set_bone("Bip01 L Clavicle", "Left Clavicle"	 ,1,0,2,-1);
		ModelCard.set_bone("Bip01 L UpperArm", "Left Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01 L Forearm", "Left Elbow"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Hand", "Left Wrist"		 ,0,2,1,-1);

		// Each finger has three joints, knuckle, mid and tip, and every finger joint passes 2 as
		// the final argument.
		ModelCard.set_bone("Bip01 L Finger0", "Thumb Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger01", "Thumb Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger02", "Thumb Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 L Finger1", "Index Knuckle" ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger11", "Index Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger12", "Index Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 L Finger2", "Middle Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger21", "Middle Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger22", "Middle Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 L Finger3", "Ring Knuckle"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger31", "Ring Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger32", "Ring Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 L Finger4", "Small Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger41", "Small Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 L Finger42", "Small Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Clavicle", "Right Clavicle"	 ,1,0,2,-1);
		ModelCard.set_bone("Bip01 R UpperArm", "Right Shoulder",0,2,1,-1);
		ModelCard.set_bone("Bip01 R Forearm", "Right Elbow"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Hand", "Right Wrist"		 ,0,2,1,-1);

		// The right-hand fingers reuse the same labels as the left hand. Only the bone names tell
		// the two sides apart.
		ModelCard.set_bone("Bip01 R Finger0", "Thumb Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger01", "Thumb Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger02", "Thumb Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Finger1", "Index Knuckle" ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger11", "Index Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger12", "Index Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Finger2", "Middle Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger21", "Middle Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger22", "Middle Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Finger3", "Ring Knuckle"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger31", "Ring Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger32", "Ring Tip"	 ,0,2,1,2);

		ModelCard.set_bone("Bip01 R Finger4", "Small Knuckle",0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger41", "Small Mid"	 ,0,2,1,2);
		ModelCard.set_bone("Bip01 R Finger42", "Small Tip"	 ,0,2,1,2);
    }


}
//END OF SCRIPT
