/*
 * Fills the shared static settings on ModelCard, and a few on A_Game_Loop, with everything the app
 * needs for one dragon model: app text and flags, credits, camera and lighting defaults, skin
 * materials, animation clips with their button labels, ground and background lists, and the
 * posable bones. A single instance survives scene loads through the static persistant field. Other
 * code calls the public methods by model id. get_main_menu_info sets the app-wide values,
 * load_model_default_info sets per-model defaults and the bone list, and
 * load_animations_skins_backgrounds_and_labels fills the lists and UI labels. Several lists take
 * their indexes purely from the order of the calls that fill them, so reordering calls moves the
 * meaning of the stored default indexes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Stores;

public class zDragonCard : MonoBehaviour {

    /// <summary>
    /// Static handle to the one instance that Awake keeps, so other scripts can reach it without a
    /// scene lookup.
    /// </summary>
    public static zDragonCard persistant;

    public const string iap_full_version = "com.example.dragonmannequin.fullversion";
    
    /// <summary>
    /// Write cursor shared by load_button_names_and_animations_of_mountain_dragon and
    /// set_ani_name_label; it is both the next slot in ModelCard.animation_name and the number in
    /// the next label object's name.
    /// </summary>
    private int c;

    /// <summary>
    /// Keeps one instance only: the first object to wake becomes persistant, and any later copy,
    /// such as one from reloading a scene that contains this component, destroys its own
    /// GameObject.
    /// </summary>
    private void Awake()
    {
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            Destroy(gameObject);
        }
        // Marks the object to survive scene loads so the static reference stays valid after the
        // first scene is unloaded.
        DontDestroyOnLoad(gameObject);
    }

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Sets the app-level values that hold whichever model is picked, so it is meant to run before
    /// any model is loaded.
    /// </summary>
    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0;
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;        // turn scene camera to regular rig and skin view [true/false]
        ModelCard.uses_animation_showcase = true;   // turn scene camera to a screenshot view [true/false]
        ModelCard.app_title = "Dragon Mannequin";
        ModelCard.app_description = "Adjustable 3D Dragon for Artists.";
        ModelCard.app_purchase_background = "Model_Resources/3dx_background_dragon";

        // number_of_models and the length of model_prefab_name must agree; adding a model means
        // raising both and filling the new slot.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Dragon!";

        ModelCard.model_prefab_name = new string[1];
        ModelCard.model_prefab_name[0] = "Models/3dx_mountain_dragon";
        
        // Credits are bracketed by credit_start and credit_end, and the background and platform
        // lists are filled between credit_add and credit_end, so they are in place before the
        // bracket is closed.
        ModelCard.credit_start(15);
        ModelCard.credit_add("Mountain Dragon", "Protofactor", "https://www.assetstore.unity3d.com/#!/content/459?aid=AFFILIATE_ID", 160f, 90f, "Model_Resources/3dx_background_dragon");
        load_background_and_platform_options_of_mountain_dragon();
        ModelCard.credit_end();
    }

    /// <summary>
    /// Unknown ids fall back to ModelCard.load_default_values; only id 0 gets dragon-specific
    /// placement, camera, skin, platform, light and bone settings.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id)
        {
            default:
                ModelCard.load_default_values();
                break;

            case 0:
                ModelCard.model_name = "Dragon";
                ModelCard.starting_position = new Vector3(0, 0, 0);
                // The model starts turned -90 degrees about the vertical axis, at the origin.
                ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -90, 0));
                ModelCard.default_camera_position = new Vector3(-5.94f, 1.72f, 3.36f);
                ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.5f, 120.072f, 0));
                ModelCard.default_camera_fov = 21.06f;
                // The skin and animation showcase cameras are set here, alongside the default
                // camera, so each model carries its own framing for those views.
                ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(new Vector3(23.084f, 121.612f, 0)), 3.5f);
                ModelCard.camera_showcase_skin(new Vector3(-30.4f, 15.6f, 19.1f), Quaternion.Euler(new Vector3(23.082f, 122.252f, 0)), 1.4f);
                ModelCard.uses_skin_option_1 = true;
                // The material table filled in load_skin_options_of_mountain_dragon has columns 0
                // to 7, so this default has to stay in that range.
                ModelCard.default_skin_option_1 = 4;
                // Holds one body part name, matching the single row of skin_option_1_materials.
                ModelCard.skin_option_1_bodypart_name = new string[1];
                ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
                ModelCard.uses_skin_option_2 = false;
                ModelCard.uses_skin_option_3 = false;
                ModelCard.uses_platform_options = true;
                // This index is only correct because
                // load_background_and_platform_options_of_mountain_dragon registers the ground
                // types in this same order, which puts crackedearth sixth, at index 5.
                ModelCard.default_platform = 5;           // [0] water, [1] grass, [2] dirt, [3] hardwood, [4] tile, [5] crackedearth, [6] rocky, [7] roots
                ModelCard.default_background = 23;
                // Only the first light starts switched on; the other three start at zero
                // intensity.
                ModelCard.default_light_0_intensity = 1f;
                ModelCard.default_light_1_intensity = 0;
                ModelCard.default_light_2_intensity = 0;
                ModelCard.default_light_3_intensity = 0;
                // The bone list is rebuilt every time model 0's defaults are loaded, so the later
                // bone indexes always refer to this model.
                set_body_part_names_and_order_of_mountain_dragon();
                break;
        }
    }

    /// <summary>
    /// Unlike load_model_default_info, an unknown id does nothing here, so no animations, skins or
    /// background lists are loaded for it.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {

        switch (model_id)
        {
            default:

                break;

            case 0:
                load_button_names_and_animations_of_mountain_dragon();
                load_skin_options_of_mountain_dragon();
                // The same loader also runs in get_main_menu_info, so the platform and background
                // lists are rebuilt from scratch each time a model's assets load.
                load_background_and_platform_options_of_mountain_dragon();
                break;
        }
    }

    /// <summary>
    /// Fills one row of eight material resource paths, with row 0 belonging to the MOUNTAIN_DRAGON
    /// body part and columns 0 to 7 being the selectable skins.
    /// </summary>
    private void load_skin_options_of_mountain_dragon()
    {
        ModelCard.skin_option_1_materials = new string[1, 8];
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_m_dragon_default";
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_m_dragon_stone";
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_m_dragon_golden";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_m_dragon_normal";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_m_dragon_fire";
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_m_dragon_gold";
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_m_dragon_black";
        ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_m_dragon_blackandwhite";
        // Thumbnail loading takes only a name prefix, so the icons have to follow that prefix for
        // each skin.
        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");
        // Runs after the table is filled, so the skin buttons left visible line up with the
        // materials that were set.
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }

    private void load_background_and_platform_options_of_mountain_dragon()
    {
        // The count passed to set_platform_begin matches the eight set_platform calls that follow,
        // and each name's index is its position in the sequence: water 0, grass 1 and so on up to
        // roots 7.
        ModelCard.set_platform_begin(8);
        ModelCard.set_platform("water"); // determines index position in default_platform
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("rocky");
        ModelCard.set_platform("roots");
        ModelCard.set_platform_end();

        // Four sprite backgrounds are declared and four are added; changing one number without the
        // other breaks the pairing.
        ModelCard.set_background_sprite_begin(4);
        ModelCard.set_background_image("cloudysky");// determines index position in default_background
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("pfeiss");
        ModelCard.set_background_sprite_end();

        // The skybox list is bracketed the same way, with a count of four and four names, and its
        // order likewise sets the indexes.
        ModelCard.set_background_skybox_begin(4);
        ModelCard.set_background_skybox("basic_blue");// determines index position in default_background
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox("pfeiss");
        ModelCard.set_background_skybox_end();
    }

    private void load_button_names_and_animations_of_mountain_dragon()
    {
        // The array size, number_of_clips and the count of set_ani_name_label calls below are all
        // 25; a 26th call would write past the array and throw IndexOutOfRangeException.
        ModelCard.animation_name = new string[25];
        ModelCard.number_of_clips = 25;
        // Resets playback on the game loop to clip 0, which is idleBreathe, the first clip
        // registered below.
        A_Game_Loop.persistant.animation_frame = 0.031f;
        A_Game_Loop.persistant.animation_current_clip = 0;

        // The cursor has to restart at zero because it persists between calls and
        // set_ani_name_label uses it as an index.
        c = 0;
        set_ani_name_label("idleBreathe", "Idle");
        set_ani_name_label("idleLookAround", "Look Around");
        set_ani_name_label("walk", "Walk");
        set_ani_name_label("run", "Run");
        set_ani_name_label("takeOffToFlyStationary", "Take Flight");
        set_ani_name_label("FlyStationary", "Fly Stationary");
        set_ani_name_label("FlyStationarySpitFireBall", "Fly Spit Fire");
        set_ani_name_label("FlyStationarySpreadFire", "Fly Spread Fire");
        set_ani_name_label("FlyStationaryToLanding", "Stationary to Landing");
        set_ani_name_label("FlyStationaryToFall", "Stationary to Fall");
        set_ani_name_label("takeOffToGlide", "Take off to Glide");
        set_ani_name_label("glide", "Gliding");
        set_ani_name_label("flyNormal", "Fly");
        set_ani_name_label("glidePosToLanding", "Land");
        set_ani_name_label("bite", "Bite");
        set_ani_name_label("biteGrabThrow", "Bite Throw");
        set_ani_name_label("ClawsAttack2HitComboForward", "Claw Attack");
        set_ani_name_label("spitFireBall", "Spit Fire");
        set_ani_name_label("spreadFire", "Spread Fire");
        set_ani_name_label("turn90Left", "Turn Left");
        set_ani_name_label("turn90Right", "Turn Right");
        set_ani_name_label("death", "Death");
        set_ani_name_label("flyNormalToFall", "Fly to Fall");
        set_ani_name_label("falling", "Falling");
        set_ani_name_label("deathHitTheGround", "Falling Death");

        // After 25 calls the cursor is 25, so every animation button from slot 25 up is turned
        // off, leaving exactly the registered clips visible.
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }

    /// <summary>
    /// Stores the clip name in the current slot, writes the caption to the matching UI label, then
    /// advances the shared cursor, so the clip and its label always share an index.
    /// </summary>
    private void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;             // animation to activate on the model
        // For slot 0 this looks up an object named lbl_anim_0. GameObject.Find only returns active
        // objects and returns null when none matches, so a missing or hidden label object throws
        // NullReferenceException here.
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;  // button label
        c++;
    }

    /// <summary>
    /// Registers every posable bone in a fixed order that sets each bone's index. The 102 passed to
    /// number_of_bones matches the calls below: 12 head and spine, 16 for each arm, 14 for each
    /// wing, 8 for each leg and 14 for the tail.
    /// </summary>
    private void set_body_part_names_and_order_of_mountain_dragon()
    {
        ModelCard.number_of_bones(102);
        // If bones are counted in registration order from zero, index 2 is the third set_bone
        // call, Mid Back, so reordering the first calls changes which bone this points to.
        ModelCard.body_origin_index = 2;

        // The first argument is the bone's name in the model's hierarchy and the second is the
        // label shown to the artist. In every call the next three numbers are some order of 0, 1
        // and 2, and the spine, neck and tail all use 1, 2, 0.
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Pelvis", "Pelvis", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Spine", "Lower Back", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Spine1", "Mid Back", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Spine2", "Upper Back", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck", "Shoulder Girdle", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck1", "Neck 1", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck2", "Neck 2", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck3", "Neck 3", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck4", "Neck 4", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Neck5", "Neck 5", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Head", "Head", 1, 2, 0, -1);
        // The jaw uses the same number pattern as the limb joints (0, 2, 1 with a last value of
        // 2), unlike the spine chain above it.
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Ponytail1", "Jaw", 0, 2, 1, 2);

        // Each limb is registered from root to tip, clavicle through finger tips, and the right
        // arm below mirrors this order with the same arguments.
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Clavicle", "Left Clavicle", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L UpperArm", "Left Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Forearm", "Left Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Hand", "Left Wrist", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger0", "Left Finger 1a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger01", "Left Finger 1b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger02", "Left Finger 1c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger1", "Left Finger 2a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger11", "Left Finger 2b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger12", "Left Finger 2c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger2", "Left Finger 3a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger21", "Left Finger 3b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger22", "Left Finger 3c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger3", "Left Finger 4a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger31", "Left Finger 4b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Finger32", "Left Finger 4c", 0, 2, 1, 2);

        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Clavicle", "Right Clavicle", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R UpperArm", "Right Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Forearm", "Right Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Hand", "Right Wrist", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger0", "Right Finger 1a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger01", "Right Finger 1b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger02", "Right Finger 1c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger1", "Right Finger 2a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger11", "Right Finger 2b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger12", "Right Finger 2c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger2", "Right Finger 3a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger21", "Right Finger 3b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger22", "Right Finger 3c", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger3", "Right Finger 4a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger31", "Right Finger 4b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Finger32", "Right Finger 4c", 0, 2, 1, 2);

        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_ARM", "Left Wing Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FOREARM", "Left Wing Elbow", 0, 2, 1, 2);
        // The wing hands are the only bones that use 1, 0, 2 for the three middle values.
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_HAND", "Left Wing Hand", 1, 0, 2, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_A_1", "Left Wing Thumb 1a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_A_2", "Left Wing Thumb 1b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_B_1", "Left Wing Finger 1a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_B_2", "Left Wing Finger 1b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_B_3", "Left Wing Finger 1c", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_C_1", "Left Wing Finger 2a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_C_2", "Left Wing Finger 2b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_C_3", "Left Wing Finger 2c", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_D_1", "Left Wing Finger 3a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_D_2", "Left Wing Finger 3b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_L_FINGER_D_3", "Left Wing Finger 3c", 0, 2, 1, -1);

        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_ARM", "Right Wing Shoulder", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FOREARM", "Right Wing Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_HAND", "Right Wing Hand", 1, 0, 2, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_A_1", "Right Wing Thumb 1a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_A_2", "Right Wing Thumb 1b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_B_1", "Right Wing Finger 1a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_B_2", "Right Wing Finger 1b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_B_3", "Right Wing Finger 1c", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_C_1", "Right Wing Finger 2a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_C_2", "Right Wing Finger 2b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_C_3", "Right Wing Finger 2c", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_D_1", "Right Wing Finger 3a", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_D_2", "Right Wing Finger 3b", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_WING_R_FINGER_D_3", "Right Wing Finger 3c", 0, 2, 1, -1);

        // Leg chains go from thigh to toes, and the foot takes the 1, 2, 0 order that the spine
        // and tail use.
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Thigh", "Left Thigh", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Calf", "Left Knee", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L HorseLink", "Left Ankle", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Foot", "Left Foot", 1, 2, 0, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Toe1", "Left Thumb a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Toe11", "Left Thumb b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Toe0", "Left Fingers a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ L Toe01", "Left Fingers b", 0, 2, 1, 2);

        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Thigh", "Right Thigh", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Calf", "Right Knee", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R HorseLink", "Right Ankle", 0, 2, 1, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Foot", "Right Foot", 1, 2, 0, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Toe1", "Right Thumb a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Toe11", "Right Thumb b", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Toe0", "Right Fingers a", 0, 2, 1, 2);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ R Toe01", "Right Fingers b", 0, 2, 1, 2);

        // The tail is registered from base to tip in fourteen segments, with the last one labeled
        // Tail Tip.
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail", "Tail Base", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail1", "Tail 1", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail2", "Tail 2", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail3", "Tail 3", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail4", "Tail 4", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail5", "Tail 5", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail6", "Tail 6", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail7", "Tail 7", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail8", "Tail 8", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail9", "Tail 9", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail10", "Tail 10", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail11", "Tail 11", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail12", "Tail 12", 1, 2, 0, -1);
        ModelCard.set_bone("MOUNTAIN_DRAGON_ Tail13", "Tail Tip", 1, 2, 0, -1);
    }
}
