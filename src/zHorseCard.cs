/*
 * Supplies the horse-specific configuration for a shared model viewer by writing static fields on
 * ModelCard and calling its setup methods. get_main_menu_info fills the app-wide menu data,
 * load_model_default_info picks the defaults for one of three horse variants by id, and
 * load_animations_skins_backgrounds_and_labels loads that variant's material lists, animation clip
 * names and scene options. All three variants share one prefab and one bone layout and differ only
 * in materials, default skin choices and default background. One instance is kept alive across
 * scene loads through the static persistant field. The animation setup also writes to
 * A_Game_Loop.persistant and reads on-screen label objects, so both must already exist when it
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class zHorseCard : MonoBehaviour 
{
	#region variables

	//lets make our own controller called persistant
	public static zHorseCard persistant;
	/// <summary>
	/// Running index shared by load_button_names_and_animations_of_horses and set_ani_name_label;
	/// it counts the clips registered so far.
	/// </summary>
	int c;
    /// <summary>
    /// A const string is fixed at build time, so reading it needs no instance of this component.
    /// </summary>
    public const string iap_full_version = "com.mivomex.horsemannequin.fullversion";


	#endregion

	#region awake start update

	/// <summary>
	/// Any later copy destroys its own GameObject, so only one instance stays in persistant.
	/// Unity's Destroy is deferred to the end of the frame, so the lines after it still run for
	/// that copy.
	/// </summary>
	void Awake()
	{
		//if there is already a persistant controller then destroy yourself
		if(!persistant)
			persistant = this;
		else
			GameObject.Destroy(gameObject);
		
		//dont destroy if we change scenes
		GameObject.DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	#endregion

	#region save_back_and_forth

	public void get_main_menu_info() // load the main info for this model (first time only)
    {
        // The remaining flags and strings are global app settings and do not depend on which horse
        // is picked.
        ModelCard.platform_type = 0; // zero for 2d Sprites or 1 for 3D Mesh
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.app_title = "Horse Mannequin";
        ModelCard.app_description = "Adjustable 3D Horses for Drawing";
        ModelCard.app_purchase_background = "Model_Resources/horse_purchase";
        ModelCard.number_of_models = 3;
        ModelCard.choose_model_screen_title = "Choose a Horse!";
        // All three entries name the same prefab, so the variants differ only through the
        // materials and defaults set per id. The array length should match number_of_models and
        // the indices 0 to 2 used by model_select_add below.
        ModelCard.model_prefab_name = new string[] {"Models/Horse2_AmethystAI", "Models/Horse2_AmethystAI", "Models/Horse2_AmethystAI"};
        ModelCard.model_select_add(0, "Arabian", "Model_Resources/horse_choose_arabian",250, new Vector2(200,120));
        ModelCard.model_select_add(1, "Thoroughbred", "Model_Resources/horse_choose_thoroughbred",250, new Vector2(200,120));
		ModelCard.model_select_add(2, "Clydesdale", "Model_Resources/horse_choose_clydesdale",250, new Vector2(200,120));
        // Runs after the three model_select_add calls, so only the buttons not filled above are
        // affected.
        ModelCard.disable_the_rest_of_model_select_buttons();
        ModelCard.credit_start(15);
        ModelCard.credit_add("Horse Anim Set", "MalberS Animations", "https://www.assetstore.unity3d.com/#!/content/79902?aid=AFFILIATE_ID", 90, 90, "Platforms/Thumbs/thumb_floor_");
		// The platform and background lists are built between credit_start and credit_end, so
		// reordering these calls changes what ModelCard receives while the credit bracket is open.
		load_background_and_platform_options_of_horse();
        ModelCard.credit_end();
    }

    /// <summary>
    /// The id must be 0, 1 or 2. Any other value takes the default branch, which falls back to
    /// ModelCard.load_default_values and skips the bone setup.
    /// </summary>
    public void load_model_default_info(int model_id) // load the default info for this model
    {
        // All three cases share the start pose, camera and lights. They differ in skin defaults
        // and in default_background: 23, 25 and 24.
        switch (model_id)
        {
            case 0:
                ModelCard.model_name = "Arabian";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;
                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                // The skin defaults set here (1, 3 and 2 for the first two horses, 0 and 3 for the
                // Clydesdale) all fall within 0 to 7, the columns of the eight-entry material rows
                // built below.
                ModelCard.default_skin_option_1 = 1;
                ModelCard.skin_option_1_bodypart_name = new string[] { "HorseBig" };
                ModelCard.uses_skin_option_2 = true;
                ModelCard.skin_option_2_label_name = "Hair";
                ModelCard.default_skin_option_2 = 2;
                ModelCard.skin_option_2_bodypart_name = new string[] { "HorseHair" };
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 1;
                ModelCard.default_background = 23;
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0.87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;
				// Each valid case ends by registering the same 28-bone layout, so all variants
				// pose the same way.
				set_body_part_names_and_order_of_animset_horse();
                break;
            case 1:
                ModelCard.model_name = "Thoroughbred";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;
                ModelCard.uses_skin_option_1 = true;
                ModelCard.skin_option_1_label_name = "Skin";
                ModelCard.default_skin_option_1 = 3;
                ModelCard.skin_option_1_bodypart_name = new string[] { "Horse2" };
                ModelCard.uses_skin_option_2 = true;
                ModelCard.skin_option_2_label_name = "Hair";
                ModelCard.default_skin_option_2 = 2;
                ModelCard.skin_option_2_bodypart_name = new string[] { "HorseHair" };
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 1;
                ModelCard.default_background = 25;
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0.87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;
				set_body_part_names_and_order_of_animset_horse();
                break;
			case 2:
                ModelCard.model_name = "Clydesdale";
                ModelCard.starting_position = new Vector3(0f, 0.03f, 0f);
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
                ModelCard.default_camera_position = new Vector3(-3.49f, 1.04f, -5.01f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-1.32f, 39.67f, 0f));
                ModelCard.default_camera_fov = 29.73f;
                // The Clydesdale turns option 1 off and puts its skin in option 3, which matches
                // load_skin_options_of_clydesdale filling skin_option_3_materials instead of
                // option 1.
                ModelCard.uses_skin_option_1 = false;
                ModelCard.uses_skin_option_2 = true;
                ModelCard.skin_option_2_label_name = "Hair";
                ModelCard.default_skin_option_2 = 0;
                ModelCard.skin_option_2_bodypart_name = new string[] { "HorseHair001" };
                ModelCard.uses_skin_option_3 = true;
                ModelCard.skin_option_3_label_name = "Skin";
                ModelCard.default_skin_option_3 = 3;
                ModelCard.skin_option_3_bodypart_name = new string[] { "Horse1" };
                ModelCard.uses_platform_options = true;
                ModelCard.default_platform = 1;
                ModelCard.default_background = 24;
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0.87f;
                ModelCard.default_light_2_intensity = 0f;
                ModelCard.default_light_3_intensity = 0f;
				set_body_part_names_and_order_of_animset_horse();
                break;
            default:
                ModelCard.load_default_values();
                break;
        }
    }

    #endregion

    #region button_image_and_color_assets

    /// <summary>
    /// The model_id here should match the id given to load_model_default_info, because the skin
    /// slots loaded here are the ones those defaults switched on.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id) // called by choose model - loads variation of options it building this specific model
    {
        // Ids 0 and 1 run the same three loaders. An id outside 0 to 2 matches no case and loads
        // nothing here, but the two calls after the switch still run.
        switch (model_id)
        {
            case 0:
                load_skin_options_of_arabian_and_thoroughbred();
				load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
                break;
            case 1:
                load_skin_options_of_arabian_and_thoroughbred();
				load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
                break;  
			case 2:
                load_skin_options_of_clydesdale();
                load_skin_options_of_horse_hair();
				load_button_names_and_animations_of_horses();
                break;             
        }
        // Runs after the material lists are filled, so the buttons left enabled are set from the
        // data just loaded.
        ModelCard.disable_all_skin_buttons_we_dont_need();
		load_background_and_platform_options_of_horse();
    }

    public void load_skin_options_of_arabian_and_thoroughbred()
    {
		// Each call allocates a new 1-by-8 array, replacing the previous list instead of adding to
		// it.
		ModelCard.skin_option_1_materials = new string[1,8];
		
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_horse2_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_horse2_brown";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_horse2_light_brown";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_horse2_palomino";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_horse2_white";
		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_horse2_black";
		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_horse2_gold";
		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_0_silhouette";
		
		// The thumbnail prefix is passed separately from the material paths, so the material order
		// and the thumbnail naming must stay in step by hand.
		ModelCard.load_skin_1_thumbs("img_thumb_horse2_");
    }

    public void load_skin_options_of_horse_hair()
    {
            // Every variant uses this one hair list, so the hair defaults in
            // load_model_default_info index into the same eight entries.
            ModelCard.skin_option_2_materials = new string[1,8];
			
			ModelCard.skin_option_2_materials[0, 0] = "Materials_Models/mat_horsehair_white";
            ModelCard.skin_option_2_materials[0, 1] = "Materials_Models/mat_horsehair_grey";
            ModelCard.skin_option_2_materials[0, 2] = "Materials_Models/mat_horsehair_black";
            ModelCard.skin_option_2_materials[0, 3] = "Materials_Models/mat_horsehair_blonde";
            ModelCard.skin_option_2_materials[0, 4] = "Materials_Models/mat_horsehair_brown";
            ModelCard.skin_option_2_materials[0, 5] = "Materials_Models/mat_horsehair_toon_brown";
            ModelCard.skin_option_2_materials[0, 6] = "Materials_Models/mat_horsehair_gold";
			ModelCard.skin_option_2_materials[0, 7] = "Materials_Models/mat_horsehair_silhouette";
			
			ModelCard.load_skin_2_thumbs("img_thumb_horsehair_");

    }

    public void load_skin_options_of_clydesdale()
    {
            // Fills the option 3 slot, not option 1, so it does not overwrite the Arabian and
            // Thoroughbred skin list.
            ModelCard.skin_option_3_materials = new string[1,8];
			
			ModelCard.skin_option_3_materials[0, 0] = "Materials_Models/mat_clydesdale_default";
            ModelCard.skin_option_3_materials[0, 1] = "Materials_Models/mat_clydesdale_black";
            ModelCard.skin_option_3_materials[0, 2] = "Materials_Models/mat_clydesdale_brown";
            ModelCard.skin_option_3_materials[0, 3] = "Materials_Models/mat_clydesdale_light_brown";
            ModelCard.skin_option_3_materials[0, 4] = "Materials_Models/mat_clydesdale_toon_brown";
            ModelCard.skin_option_3_materials[0, 5] = "Materials_Models/mat_clydesdale_white";
            ModelCard.skin_option_3_materials[0, 6] = "Materials_Models/mat_clydesdale_gold";
            ModelCard.skin_option_3_materials[0, 7] = "Materials_Models/mat_0_silhouette";
			
			ModelCard.load_skin_3_thumbs("img_thumb_clydesdale_");

    }

    /// <summary>
    /// Called both from get_main_menu_info and after each model load, so every call rebuilds these
    /// lists from scratch.
    /// </summary>
    private void load_background_and_platform_options_of_horse()
    {
        // Each begin call is given the exact number of items that follow: 7 platforms, 6
        // background images and 3 skyboxes. Adding or removing an entry means changing that count
        // too.
        ModelCard.set_platform_begin(7); // number of platforms
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform("roots");
        ModelCard.set_platform_end();
        
        ModelCard.set_background_sprite_begin(6); // number of backgrounds
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("texas");
        ModelCard.set_background_image("utah");
        ModelCard.set_background_image("farm");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3); // number of backgrounds
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    private void load_button_names_and_animations_of_horses()
    {
		// The array size and number_of_clips are both 38, which matches the 38 set_ani_name_label
		// calls below. A 39th call would write past the end of the array and throw
		// IndexOutOfRangeException.
		ModelCard.animation_name = new string[38];
        ModelCard.number_of_clips = 38;
        // Both fields live on A_Game_Loop.persistant, so that object must already exist before
        // this runs.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        // Counting from 0 in the order below, clip 26 is "Idle01", labelled "Standing".
        A_Game_Loop.persistant.animation_current_clip = 26;
		
		// Resetting c to 0 makes each clip's index match its label object, from lbl_anim_0 to
		// lbl_anim_37.
		c = 0;
        set_ani_name_label("Walking", "Walking");
		set_ani_name_label("Walking Left", "Walking Left");
        set_ani_name_label("Walking Right", "Walking Right");
        set_ani_name_label("Trotting", "Trotting");
		set_ani_name_label("Trotting Left", "Trotting Left");
        set_ani_name_label("Trotting Right", "Trotting Right");	
        set_ani_name_label("Trotting Jump", "Trotting Jump");	
        set_ani_name_label("Cantering", "Cantering");
		set_ani_name_label("Cantering Left", "Cantering Left");
        set_ani_name_label("Cantering Right", "Cantering Right");	
        set_ani_name_label("Galloping", "Galloping");
		set_ani_name_label("Galloping Left", "Galloping Left");
        set_ani_name_label("Galloping Right", "Galloping Right");		
        set_ani_name_label("Galloping Jump", "Galloping Jump");	
        set_ani_name_label("Galloping Stop", "Galloping Stop");	
        set_ani_name_label("Sprinting", "Sprinting");
		set_ani_name_label("Sprinting Left", "Sprinting Left");
        set_ani_name_label("Sprinting Right", "Sprinting Right");
        set_ani_name_label("Sprinting Jump", "Sprinting Jump");
		set_ani_name_label("Falling Recover", "Falling Recover");
		set_ani_name_label("Swimming", "Swimming");

		set_ani_name_label("WalkingDown", "Walking Downhill");
		set_ani_name_label("Idle Decline", "Standing Incline");
		set_ani_name_label("WalkingUp", "Walking Uphill");
		set_ani_name_label("Idle Incline", "Standing Decline");
		set_ani_name_label("WalkBack", "Walking Backwards");

		set_ani_name_label("Idle01", "Standing");
        set_ani_name_label("Idle02 HeadShake", "Stand Head Shake");
        set_ani_name_label("Idle03 Look", "Stand Look Around");
        set_ani_name_label("Idle04 Step", "Stand Stamp");

        set_ani_name_label("Neigh", "Rearing Neigh");
		
        set_ani_name_label("Sleep Enter", "Go to Sleep");
        set_ani_name_label("Sleep Idle", "Sleeping");
        set_ani_name_label("Eating", "Eating");

        set_ani_name_label("Attack Back Legs", "Back Legs Buck");
        set_ani_name_label("Attack Back Leg", "Back Leg Kick");
		set_ani_name_label("Attack Front Legs", "Front Leg Attack");
        set_ani_name_label("Death", "Death");
		
		// After all 38 calls c is 38, so buttons from index 38 on are switched off.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Stores the internal clip name at slot c, writes the display text to the label object named
    /// lbl_anim_ followed by c, then moves c on. If no object has that name, GameObject.Find
    /// returns null and the GetComponent call throws.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    #endregion

    #region mannequin_bones
    /// <summary>
    /// The count passed to number_of_bones matches the 28 set_bone calls that follow.
    /// body_origin_index 1 points at the second bone registered, counting from 0, which is "Horsi_
    /// Spine1". Each call pairs a rig bone name with its display label and four numbers; the last
    /// number is either -1 or 2.
    /// </summary>
    public void set_body_part_names_and_order_of_animset_horse() // HORSE2
    {
        ModelCard.number_of_bones(28);
        ModelCard.body_origin_index = 1;
        ModelCard.set_bone("Horsi_ Pelvis", "Pelvis", 1, 2, 0, -1);
        ModelCard.set_bone("Horsi_ Spine1", "Back", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ Spine2", "Shoulder Girdle", 1, 2, 0, -1);
        ModelCard.set_bone("Horsi_ Neck1", "Neck", 1, 2, 0, -1);
        ModelCard.set_bone("Horsi_ Head", "Head", 1, 2, 0, -1);
        ModelCard.set_bone("Horsi_Ear L", "Left Ear", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_Ear R", "Right Ear", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_Jaw", "Jaw", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ L Clavicle", "Left Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Horsi_ L UpperArm", "Left Elbow", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ L Forearm", "Left Knee", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ L Hand", "Left Foot", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ R Clavicle", "Right Shoulder", 0, 1, 2, -1);
        ModelCard.set_bone("Horsi_ R UpperArm", "Right Elbow", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ R Forearm", "Right Knee", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ R Hand", "Right Foot", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ L Thigh", "Left Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ L Calf", "Left Stifle", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ L HorseLink", "Left Hock", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ L Foot", "Left Foot", 1, 2, 0, 2);
        ModelCard.set_bone("Horsi_ R Thigh", "Right Hip", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ R Calf", "Right Stifle", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ R HorseLink", "Right Hock", 0, 2, 1, 2);
        ModelCard.set_bone("Horsi_ R Foot", "Right Foot", 1, 2, 0, 2);
        ModelCard.set_bone("Horsi_ Tail", "Tail", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ Tail1", "Tail 1", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ Tail2", "Tail 2", 0, 2, 1, -1);
        ModelCard.set_bone("Horsi_ Tail3", "Tail 3", 0, 2, 1, -1);
    }

    #endregion
}
