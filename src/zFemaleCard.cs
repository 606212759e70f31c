/*
 * Fills the shared static ModelCard settings and the scene's UI labels for one posable female
 * figure, and lives as a scene-persistent singleton reached through persistant. get_main_menu_info
 * writes the app-level menu, purchase and credit values. load_model_default_info writes the chosen
 * model's start pose, camera, lighting, skin slots and bone list.
 * load_animations_skins_backgrounds_and_labels then fills the animation, skin, backdrop and
 * facial-expression tables and writes button text into scene objects found by name. The field c is
 * a slot cursor shared by the animation and expression helpers and reset before each list, and
 * array sizes and begin counts are kept by hand to match the calls that follow them.
 */
using UnityEngine;
using UnityEngine.UI;

public class zFemaleCard : MonoBehaviour
{
    /// <summary>
    /// Holds the first instance to wake. Awake destroys the GameObject of any later instance, so
    /// the one kept copy stays reachable through this static without a scene lookup.
    /// </summary>
    public static zFemaleCard persistant;
    /// <summary>
    /// Slot cursor shared by set_ani_name_label and set_adjustable_features_label_name. Each loader
    /// resets it to 0 before its first call, and after the last call it equals the number of
    /// entries written: 107 animations or 19 expressions.
    /// </summary>
    int c;

    /// <summary>
    /// Unity runs Awake before any Start, so persistant is already set by the time other
    /// components' Start methods could read it.
    /// </summary>
    void Awake()
    {
        // Unity overloads the bool test on a UnityEngine.Object so that a destroyed instance
        // counts as false. A holder that has since been destroyed is therefore replaced by this
        // one.
        if (!persistant)
        {
            persistant = this;
        }
        else
        {
            // Removes the whole GameObject, not only this component, so only one copy of the card
            // stays in play.
            Destroy(gameObject);
        }

        DontDestroyOnLoad(gameObject); // Don’t destroy when going to other scenes
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Being const, the value is copied into each use at compile time and cannot be changed at
    /// runtime. It has to match the product id registered with the stores named in the trailing
    /// comment.
    /// </summary>
    public const string iap_full_version = "com.mivomex.femalemannequin.fullversion";  //google and apple iap
    /// <summary>
    /// Writes app-level menu values into ModelCard statics and records the credits. It takes no
    /// model id because these settings are the same whichever figure is chosen later.
    /// </summary>
    public void get_main_menu_info()
    {
        ModelCard.platform_type = 0;
        ModelCard.contains_in_app_purchases = true;  // ALWAYS "true"
        ModelCard.activate_split_test = false; // used for split testing
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;
        ModelCard.uses_skin_showcase = true;
        ModelCard.uses_animation_showcase = true;
        ModelCard.app_title = "Female Mannequin";
        ModelCard.app_description = "Adjustable 3D Female Model for Drawing.";
        ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";
        // model_prefab_name below is sized from this same count, so the two change together: one
        // model means exactly one prefab path, at index 0.
        ModelCard.number_of_models = 1;
        ModelCard.choose_model_screen_title = "Choose a Human!";
        ModelCard.model_prefab_name = new string[1];
        ModelCard.model_prefab_name[0] = "Models/3dx_triceratops";

        // The count passed here covers, per its comment, models plus backgrounds plus platforms.
        // Adding or removing a floor or backdrop in load_background_and_platform_options_of_humans
        // therefore means revisiting this number.
        ModelCard.credit_start(15); //change number to the number of free models+backgrounds+platforms
        ModelCard.credit_add("Human Female", "CREATOR", "https://assetstore.unity.com/packages/3d/characters/humanoids/britney-human-female-58766?aid=AFFILIATE_ID", 90, 90, "Model_Resources/icon_512_trex");
        // Runs inside the credit block here and again from
        // load_animations_skins_backgrounds_and_labels, so its registrations happen once while
        // credits are open and again when a model loads.
        load_background_and_platform_options_of_humans();
        ModelCard.credit_end();
    }

    /// <summary>
    /// Any id without its own case falls back to ModelCard.load_default_values. Case 0 assigns its
    /// fields directly and does not call that method, so any static field case 0 leaves unassigned
    /// keeps whatever value ModelCard already held.
    /// </summary>
    public void load_model_default_info(int model_id)
    {
        switch (model_id)
        {
            default:
                {
                    ModelCard.load_default_values();
                    break;
                }
            case 0: //E_3dx_Female
                {
                    //MAIN INFO
                    ModelCard.model_name = "Female Mannequin";                    
                    // The 0.07 Y offset raises the figure slightly above the origin. The -180
                    // degree yaw turns it half a turn about the vertical axis.
                    ModelCard.starting_position = new Vector3(0.0f, 0.07f, 0.0f);
                    ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0, -180, 0));


                    //load default camera position when user opens this model
                    ModelCard.default_camera_position = new Vector3(-3.14f, 1.95f, -6.05f);
                    // Euler angles are in degrees. From the position above, atan(3.14 / 6.05) is
                    // about 27.4 degrees, so the 27.7 yaw points the camera almost straight at the
                    // origin. The 3.5 pitch tilts it slightly down from its 1.95 height toward the
                    // figure.
                    ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(3.5f, 27.7f, 0));
                    ModelCard.default_camera_fov = 26.7f;


                    ModelCard.uses_skin_option_1 = true;  //color, uv, customization, costume change
                    // Column index into the second dimension of skin_option_1_materials, which has
                    // 7 columns (0 to 6). A value of 4 selects the fifth entry of every row, so
                    // valid values stay below 7.
                    ModelCard.default_skin_option_1 = 4;  //MAIN SKIN
                    // Sixteen entries, matching the first dimension of skin_option_1_materials[16,
                    // 7]. Entry i pairs with material row i, so a name repeats when one mesh takes
                    // several rows. For example, BodyUpGeo1 at 1 and 2 pairs with a body row and a
                    // lashes row, and ShirtWhole at 9 to 11 pairs with buttons, transparent and
                    // shirt rows.
                    ModelCard.skin_option_1_bodypart_name = new string[16];
                    ModelCard.skin_option_1_bodypart_name[0] = "BodyDownGeo1";
                    ModelCard.skin_option_1_bodypart_name[1] = "BodyUpGeo1";
                    ModelCard.skin_option_1_bodypart_name[2] = "BodyUpGeo1";
                    ModelCard.skin_option_1_bodypart_name[3] = "eyes1";
                    ModelCard.skin_option_1_bodypart_name[4] = "hair";
                    ModelCard.skin_option_1_bodypart_name[5] = "hairBackside";
                    ModelCard.skin_option_1_bodypart_name[6] = "knot";
                    ModelCard.skin_option_1_bodypart_name[7] = "topTeeth01";
                    ModelCard.skin_option_1_bodypart_name[8] = "btmTeeth01";
                    ModelCard.skin_option_1_bodypart_name[9] = "ShirtWhole";
                    ModelCard.skin_option_1_bodypart_name[10] = "ShirtWhole";
                    ModelCard.skin_option_1_bodypart_name[11] = "ShirtWhole";
                    ModelCard.skin_option_1_bodypart_name[12] = "ShirtWholeBackface";
                    ModelCard.skin_option_1_bodypart_name[13] = "ShirtWholeBackface";
                    ModelCard.skin_option_1_bodypart_name[14] = "ShirtWholeBackface";
                    ModelCard.skin_option_1_bodypart_name[15] = "Jeans01";

                    ModelCard.uses_adjustable_features = true;
                    // Counted against the 19 expression slots that
                    // load_adjustable_features_of_female fills.
                    ModelCard.number_of_free_adjustable_features = 5;
                    ModelCard.adjustable_features_bodypart_name = "BodyUpGeo1";

                    ModelCard.uses_skin_option_2 = false; //for meshes
                    ModelCard.uses_skin_option_3 = false; //for custom textures
                    ModelCard.uses_platform_options = true;
                    // Indexes the platform list registered in
                    // load_background_and_platform_options_of_humans, which holds five floors.
                    // Keep the value within that list if floors are removed.
                    ModelCard.default_platform = 2;
                    // load_adjustable_features_of_female copies this string into
                    // lbl_adjustable_features. This method must run first, or the heading shows
                    // whatever the field held before.
                    ModelCard.adjustable_features_label_name = "Face Expressions";
                    ModelCard.default_background = 2;  //BACKGROUND
                    // Only light 0 starts lit. The other three are set to zero explicitly, so
                    // intensities left from an earlier call do not carry over.
                    ModelCard.default_light_0_intensity = 0.81f;
                    ModelCard.default_light_1_intensity = 0.0f;
                    ModelCard.default_light_2_intensity = 0.0f;
                    ModelCard.default_light_3_intensity = 0.0f;

                    //Animations!:
                    ModelCard.number_of_free_animations = 5; //number of animations for free users


                    //set the names and order of body parts here.
                    set_body_part_names_and_order_of_human_female();
                    break;
                }
        }
    }

    /// <summary>
    /// Writes labels into scene objects looked up with GameObject.Find, which only finds active
    /// objects. The lbl_anim_, lbl_adjf_ and lbl_adjustable_features objects must therefore be
    /// active in the loaded scene when this runs. An id without a case does nothing.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels(int model_id)
    {
        switch (model_id)
        {
            case 0: //E_3dx_Female
                {
                    // The animation loader and the expression loader each reset and advance c.
                    // They run one after the other and never interleave, so each list starts at
                    // slot 0.
                    load_button_names_and_animations_of_human_female();
                    load_skin_options_of_human_female();
                    load_background_and_platform_options_of_humans();
                    load_adjustable_features_of_female();
                    break;
                }
        }
    }    

    /// <summary>
    /// Fills 19 expression slots in display order rather than id order: slot c maps to a label and
    /// a feature id. For example, the first call puts Surprised with id 15 in slot 0, and the last
    /// puts Frown with id 14 in slot 18. Every id from 0 to 18 appears exactly once.
    /// </summary>
    void load_adjustable_features_of_female()
    {
        c = 0;
        GameObject.Find("lbl_adjustable_features").GetComponent<Text>().text = ModelCard.adjustable_features_label_name;
        // Both arrays hold 19 entries, one per call below, and the fixed 19 passed to
        // disable_the_rest_of_adjustable_features_buttons_starting_with matches them. A twentieth
        // call would throw IndexOutOfRangeException, so the sizes, the calls and that argument
        // change together.
        ModelCard.adjustable_feature_label = new string[19];
        ModelCard.adjustable_feature_id = new int[19];

        set_adjustable_features_label_name("Surprised", 15);
        set_adjustable_features_label_name("Ecstatic", 16);
        set_adjustable_features_label_name("Angry", 13);
        set_adjustable_features_label_name("Smile", 12);
        set_adjustable_features_label_name("Mouth Smile", 10);
        set_adjustable_features_label_name("Curious", 18);
        set_adjustable_features_label_name("Eyes Closed", 11);
        set_adjustable_features_label_name("Eyes Squint", 6);
        set_adjustable_features_label_name("Squint Left Eye", 4);
        set_adjustable_features_label_name("Squint Right Eye", 5);
        set_adjustable_features_label_name("Brows Up", 9);
        set_adjustable_features_label_name("Brow Up Left", 0);
        set_adjustable_features_label_name("Brow Up Right", 1);
        set_adjustable_features_label_name("Brows Frown", 7);
        set_adjustable_features_label_name("Mouth Sides Inward", 2);
        set_adjustable_features_label_name("Mouth Frown", 3);
        set_adjustable_features_label_name("Mouth Angry", 8);
        set_adjustable_features_label_name("Scared", 17);
        set_adjustable_features_label_name("Frown", 14);

        //for the rest of the adjustable features buttons
        ModelCard.disable_the_rest_of_adjustable_features_buttons_starting_with(19);
    }

    /// <summary>
    /// Writes one slot at cursor c and advances it. Label and id go into parallel arrays at the
    /// same index, and the visible text goes to objects named lbl_adjf_&lt;c&gt; and
    /// lbl_adjf_value_&lt;c&gt;, e.g. lbl_adjf_3 on the fourth call. If no active object has that
    /// name, GameObject.Find returns null and GetComponent throws NullReferenceException.
    /// </summary>
    void set_adjustable_features_label_name(string label_name, int feature_id)
    {
        ModelCard.adjustable_feature_label[c] = label_name;
        ModelCard.adjustable_feature_id[c] = feature_id;
        GameObject.Find("lbl_adjf_" + c).GetComponent<Text>().text = label_name;
        // Starts each slot's value readout empty, so no text left in it from before stays beside
        // the new label.
        GameObject.Find("lbl_adjf_value_" + c).GetComponent<Text>().text = string.Empty;
        c++;
    }

    /// <summary>
    /// Static, so it reads and writes only ModelCard statics and never the instance cursor c. It
    /// fills a 16 by 7 table of material resource paths: row i belongs to
    /// skin_option_1_bodypart_name[i], and column j is colour option j. For example, with
    /// default_skin_option_1 = 4, the hair row starts on its column 4 entry.
    /// </summary>
    public static void load_skin_options_of_human_female()
    {
        ModelCard.skin_option_1_materials = new string[16, 7]; 	//USAGE:  ModelCard.skin_option_1_materials = new string [number of body parts part skin is applied to, number of color options user can choose from];	

        //                     		     skin_option_1_bodypart_name[(chose 16 body parts first)])
        ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_britney_body_mannequin";		//BodyDownGeo1
        ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_britney_body_light";			//type as many colors as you want. 
        ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_britney_body_baw";				//to remove materials, simply type "Materials_Models/mat_silhouette" as the last option.
        ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_britney_body_gold";
        // Column 6 holds mat_silhouette in every row except rows 10 and 12, which use
        // mat_transparent in all seven columns.
        ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[1, 0] = "Materials_Models/mat_britney_body_mannequin";		//BodyUpGeo1
        ModelCard.skin_option_1_materials[1, 1] = "Materials_Models/mat_britney_body_light";
        ModelCard.skin_option_1_materials[1, 2] = "Materials_Models/mat_britney_body_tanned";
        ModelCard.skin_option_1_materials[1, 3] = "Materials_Models/mat_britney_body_black";
        ModelCard.skin_option_1_materials[1, 4] = "Materials_Models/mat_britney_body_baw";
        ModelCard.skin_option_1_materials[1, 5] = "Materials_Models/mat_britney_body_gold";
        ModelCard.skin_option_1_materials[1, 6] = "Materials_Models/mat_silhouette";

        // The lashes row keeps one material across columns 0 to 5, so picking any of those colours
        // leaves it unchanged. Only the silhouette column differs.
        ModelCard.skin_option_1_materials[2, 0] = "Materials_Models/mat_britney_lashes";			//BodyUpGeo1
        ModelCard.skin_option_1_materials[2, 1] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2, 2] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2, 3] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2, 4] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2, 5] = "Materials_Models/mat_britney_lashes";
        ModelCard.skin_option_1_materials[2, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[3, 0] = "Materials_Models/mat_britney_eye_baw";			//eyes1
        ModelCard.skin_option_1_materials[3, 1] = "Materials_Models/mat_britney_eye_blue";
        ModelCard.skin_option_1_materials[3, 2] = "Materials_Models/mat_britney_eye_blue";
        ModelCard.skin_option_1_materials[3, 3] = "Materials_Models/mat_britney_eye_brown";
        ModelCard.skin_option_1_materials[3, 4] = "Materials_Models/mat_britney_eye_baw";
        ModelCard.skin_option_1_materials[3, 5] = "Materials_Models/mat_britney_eye_gold";
        ModelCard.skin_option_1_materials[3, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[4, 0] = "Materials_Models/mat_britney_hair_mannequin";	//hair
        ModelCard.skin_option_1_materials[4, 1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[4, 2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[4, 3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[4, 4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[4, 5] = "Materials_Models/mat_britney_hair_gold";
        ModelCard.skin_option_1_materials[4, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[5, 0] = "Materials_Models/mat_britney_hair_mannequin";	//hairBackside
        ModelCard.skin_option_1_materials[5, 1] = "Materials_Models/mat_britney_hair_blonde";
        ModelCard.skin_option_1_materials[5, 2] = "Materials_Models/mat_britney_hair_brown";
        ModelCard.skin_option_1_materials[5, 3] = "Materials_Models/mat_britney_hair_black";
        ModelCard.skin_option_1_materials[5, 4] = "Materials_Models/mat_britney_hair_mannequin";
        ModelCard.skin_option_1_materials[5, 5] = "Materials_Models/mat_britney_hair_gold";
        ModelCard.skin_option_1_materials[5, 6] = "Materials_Models/mat_silhouette";

        // The knot row, like the button rows 9 and 13, keeps one material in columns 0 to 4. It
        // switches only for the gold column 5 and the silhouette column 6.
        ModelCard.skin_option_1_materials[6, 0] = "Materials_Models/mat_britney_knot";				//knot
        ModelCard.skin_option_1_materials[6, 1] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6, 2] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6, 3] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6, 4] = "Materials_Models/mat_britney_knot";
        ModelCard.skin_option_1_materials[6, 5] = "Materials_Models/mat_britney_gold";
        ModelCard.skin_option_1_materials[6, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[7, 0] = "Materials_Models/mat_britney_teeth_mannequin";	//teeth
        ModelCard.skin_option_1_materials[7, 1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7, 2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7, 3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[7, 4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[7, 5] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[7, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[8, 0] = "Materials_Models/mat_britney_teeth_mannequin";	//teeth
        ModelCard.skin_option_1_materials[8, 1] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8, 2] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8, 3] = "Materials_Models/mat_britney_teeth";
        ModelCard.skin_option_1_materials[8, 4] = "Materials_Models/mat_britney_teeth_baw";
        ModelCard.skin_option_1_materials[8, 5] = "Materials_Models/mat_britney_teeth_gold";
        ModelCard.skin_option_1_materials[8, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[9, 0] = "Materials_Models/mat_britney_clothes_buttons_white";		//ShirtWhole
        ModelCard.skin_option_1_materials[9, 1] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9, 2] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9, 3] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9, 4] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[9, 5] = "Materials_Models/mat_britney_gold";
        ModelCard.skin_option_1_materials[9, 6] = "Materials_Models/mat_silhouette";

        // Rows 10 and 12 are transparent in every column, silhouette included, so no colour choice
        // ever makes these entries visible.
        ModelCard.skin_option_1_materials[10, 0] = "Materials_Models/mat_transparent";				//ShirtWhole
        ModelCard.skin_option_1_materials[10, 1] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10, 2] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10, 3] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10, 4] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10, 5] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[10, 6] = "Materials_Models/mat_transparent";

        ModelCard.skin_option_1_materials[11, 0] = "Materials_Models/mat_britney_clothes_shirt_mannequin";		//ShirtWhole
        ModelCard.skin_option_1_materials[11, 1] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11, 2] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11, 3] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[11, 4] = "Materials_Models/mat_britney_clothes_shirt_baw";
        ModelCard.skin_option_1_materials[11, 5] = "Materials_Models/mat_britney_clothes_shirt_gold";
        ModelCard.skin_option_1_materials[11, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[12, 0] = "Materials_Models/mat_transparent";						//ShirtWholeBackface
        ModelCard.skin_option_1_materials[12, 1] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12, 2] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12, 3] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12, 4] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12, 5] = "Materials_Models/mat_transparent";
        ModelCard.skin_option_1_materials[12, 6] = "Materials_Models/mat_transparent";

        ModelCard.skin_option_1_materials[13, 0] = "Materials_Models/mat_britney_clothes_buttons_white";		//ShirtWholeBackface
        ModelCard.skin_option_1_materials[13, 1] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13, 2] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13, 3] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13, 4] = "Materials_Models/mat_britney_clothes_buttons_white";
        ModelCard.skin_option_1_materials[13, 5] = "Materials_Models/mat_britney_gold";
        ModelCard.skin_option_1_materials[13, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[14, 0] = "Materials_Models/mat_britney_clothes_shirt_mannequin";		//ShirtWholeBackface
        ModelCard.skin_option_1_materials[14, 1] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14, 2] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14, 3] = "Materials_Models/mat_britney_clothes_shirt";
        ModelCard.skin_option_1_materials[14, 4] = "Materials_Models/mat_britney_clothes_shirt_baw";
        ModelCard.skin_option_1_materials[14, 5] = "Materials_Models/mat_britney_clothes_shirt_gold";
        ModelCard.skin_option_1_materials[14, 6] = "Materials_Models/mat_silhouette";

        ModelCard.skin_option_1_materials[15, 0] = "Materials_Models/mat_britney_clothes_jeans_mannequin";	//Jeans01
        ModelCard.skin_option_1_materials[15, 1] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15, 2] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15, 3] = "Materials_Models/mat_britney_clothes_jeans";
        ModelCard.skin_option_1_materials[15, 4] = "Materials_Models/mat_britney_clothes_jeans_baw";
        ModelCard.skin_option_1_materials[15, 5] = "Materials_Models/mat_britney_clothes_jeans_gold";
        ModelCard.skin_option_1_materials[15, 6] = "Materials_Models/mat_silhouette";

        ModelCard.load_skin_1_thumbs("icon_mountain_dragon_");  //the name the skin thumbnails start with
        ModelCard.disable_all_skin_buttons_we_dont_need();
    }


    /// <summary>
    /// Static, and shared by the menu credits and the model loader. Each group opens with a count
    /// equal to the calls before its end: 5 platforms, 4 background images and 3 skyboxes. Keep
    /// each begin count equal to its number of calls when editing a group.
    /// </summary>
    public static void load_background_and_platform_options_of_humans()
    {
        ModelCard.set_platform_begin(5);
        ModelCard.set_platform("grass");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("hardwood");
        ModelCard.set_platform("tile");
        ModelCard.set_platform("sand");
        ModelCard.set_platform_end();

        ModelCard.set_background_sprite_begin(4);
        ModelCard.set_background_image("cloudysky");
        ModelCard.set_background_image("space");
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("beach");
        ModelCard.set_background_sprite_end();

        ModelCard.set_background_skybox_begin(3);
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
    }

    /// <summary>
    /// Registers 107 clips. Slot c (0 to 106) gets the clip code name in animation_name and the
    /// button text in lbl_anim_&lt;c&gt;. The groups hold 32 walks and gestures, 5 runs, then 70
    /// idles, movements and actions, which totals 107, so c ends at exactly the array size.
    /// </summary>
    void load_button_names_and_animations_of_human_female()
    {
        //USAGE:  ModelCard.animation_name[animation id] = "code animation name in the Clip-Info";
        ModelCard.animation_name = new string[107];

        // The array length, this count and the number of set_ani_name_label calls below are all
        // 107 and must change together.
        ModelCard.number_of_clips = 107;
        // A_Game_Loop.persistant must already exist when this runs, or this access throws
        // NullReferenceException. Playback position and current clip are reset before the list is
        // rebuilt.
        A_Game_Loop.persistant.animation_frame = 0.17f;
        A_Game_Loop.persistant.animation_current_clip = 0;



        // After the last call c equals 107, and the trailing call uses it as the first button
        // index to disable. Adding or removing calls therefore moves that cutoff without further
        // edits.
        c = 0;
        //USAGE:  set_ani_name_label(nametag, what buttom will say);
        set_ani_name_label("M_walk", "Walk");
        set_ani_name_label("RM_walk_turn_left_90", "Walk Left");
        set_ani_name_label("RM_walk_turn_right_90", "Walk Right");
        // Code names must match the clip names exactly as spelled in the clip data, M_Strife_leftt
        // included, so they are copied unchanged. The button text is the only part free to reword.
        set_ani_name_label("M_Strife_leftt", "Walk Strafe Left");
        set_ani_name_label("M_Strife_right", "Walk Strafe Right");
        set_ani_name_label("M_Walking_back_A", "Walk Back 1");
        set_ani_name_label("M_Walking_back_B", "Walk Back 2");
        set_ani_name_label("M_Walking_With_Tourch", "Walk with Torch");
        set_ani_name_label("S_Hurray", "Cheer");
        set_ani_name_label("S_Greeting", "Wave");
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
        set_ani_name_label("S_Kiss", "Blow Kiss");
        set_ani_name_label("S_arm_kick_right", "Punch");
        set_ani_name_label("S_Prayer", "Pray 1");
        set_ani_name_label("S_Pray_A", "Pray 2");
        set_ani_name_label("S_Desperation", "Desperation");
        set_ani_name_label("S_Disappoined", "Disappointed");
        set_ani_name_label("S_boring", "Bored");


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
        set_ani_name_label("S_Sitinhg_Talking_A", "Sit and Talk");
        set_ani_name_label("S_Stretching", "Stretch");
        set_ani_name_label("S_Going_asleep", "Go to Sleep");
        set_ani_name_label("S_Sleeping", "Sleeping");
        set_ani_name_label("S_Waking_up", "Wake Up");
        set_ani_name_label("S_Hit_from_front", "Pushed");
        set_ani_name_label("S_Hit_from_left", "Pushed Left");
        set_ani_name_label("S_Hit_from_righ", "Pushed Right");
        set_ani_name_label("S_Hit_from_back", "Pushed Forward");
        set_ani_name_label("S_Dying_A", "Death 1");
        set_ani_name_label("S_Dying_B", "Death 2");


        //for the rest of the animation buttons
        ModelCard.disable_the_rest_of_buttons_starting_with(c);
    }


    /// <summary>
    /// Writes slot c and advances it. animation_name has 107 slots, so a 108th call throws
    /// IndexOutOfRangeException. A missing lbl_anim_&lt;c&gt; object makes GameObject.Find return
    /// null, and GetComponent then throws.
    /// </summary>
    void set_ani_name_label(string code_name, string label_name)
    {
        ModelCard.animation_name[c] = code_name;
        GameObject.Find("lbl_anim_" + c).GetComponent<Text>().text = label_name;
        c++;
    }

    /// <summary>
    /// Registers the bones in call order. The 57 passed to number_of_bones matches the calls: 11
    /// for torso and head, 4 per leg, and 19 per arm (clavicle, shoulder, elbow, wrist, plus three
    /// joints for each of five fingers).
    /// </summary>
    void set_body_part_names_and_order_of_human_female()
    {
        //SET THIS TO THE EXACT NUMBER OF BODY PARTS
        ModelCard.number_of_bones(57);

        ModelCard.body_origin_index = 2;

        //USAGE:  ModelCard.set_bone("Bone name in blender", "System Name", how many materials before the skin color, default material poisition 1-3, default scale position 1-3, standing and flipped rotation poisitons 1-3)
        //consult the user manual for more details on how these values work
        ModelCard.set_bone("Root_M", "Pelvis", 0, 2, 1, -1);  //position, scale, rotation
        ModelCard.set_bone("Spine1_M", "Lower Back", 0, 2, 1, -1);			//position, scale, rotation
        ModelCard.set_bone("Chest_M", "Mid Back", 0, 2, 1, -1);			//position, scale, rotation
        ModelCard.set_bone("Breast_L", "Left Breast", 2, 0, 1, -1);			//position ONLY
        ModelCard.set_bone("Breast_R", "Right Breast", 2, 0, 1, -1);			//position ONLY
        ModelCard.set_bone("Neck_M", "Neck", 0, 2, 1, -1);			//position, scale, rotation
        ModelCard.set_bone("Head_M", "Head", 0, 2, 1, -1);			//position, scale, rotation
        ModelCard.set_bone("Jaw_M", "Jaw", 1, 2, 0, 2);			//lateral move + opening jaw
        ModelCard.set_bone("Ponytail", "Ponytail", 1, 0, 2, -1);		//position, scale, rotation
        ModelCard.set_bone("Eye_L", "Left Eye", 0, 2, 1, -1);			//position, scale, rotation
        ModelCard.set_bone("Eye_R", "Right Eye", 0, 2, 1, -1);			//position, scale, rotation

        //LEFT LEG
        ModelCard.set_bone("Hip_L", "Left Hip", 0, 2, 1, -1);			//rotation, scale, rotation
        // Knees and toes end in 2 where hips and ankles end in -1. Each leg repeats the same four
        // sets of numbers, so left and right keep matching settings.
        ModelCard.set_bone("Knee_L", "Left Knee", 0, 2, 1, 2);			//rotation, scale, rotation
        ModelCard.set_bone("Ankle_L", "Left Ankle", 1, 2, 0, -1);			//up/down rotation, scale, rotation
        ModelCard.set_bone("Toes_L", "Left Toes", 0, 2, 1, 2);			//rotation, scale, rotation

        //RIGHT LEG	
        ModelCard.set_bone("Hip_R", "Right Hip", 0, 2, 1, -1);			//rotation, scale, rotation
        ModelCard.set_bone("Knee_R", "Right Knee", 0, 2, 1, 2);				//rotation, scale, rotation
        ModelCard.set_bone("Ankle_R", "Right Ankle", 1, 2, 0, -1);				//up/down rotation, scale, rotation
        ModelCard.set_bone("Toes_R", "Right Toes", 0, 2, 1, 2);				//rotation, scale, rotation

        //LEFT ARM
        ModelCard.set_bone("Scapula_L", "Left Clavicle", 1, 0, 2, -1);				//position (transprasive move), scale, rotation
        ModelCard.set_bone("Shoulder_L", "Left Shoulder", 0, 1, 1, -1);			//rotation (trasversive move), scale, rotation
        ModelCard.set_bone("Elbow_L", "Left Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Wrist_L", "Left Wrist", 0, 1, 2, -1);

        // Finger joints on both hands pass the same numbers (0, 1, 2, 1), and their display names
        // repeat between hands, such as Thumb Knuckle on the left and right. Only the first
        // argument tells the two hands apart.
        ModelCard.set_bone("ThumbFinger1_L", "Thumb Knuckle", 0, 1, 2, 1);

        ModelCard.set_bone("ThumbFinger2_L", "Thumb Mid", 0, 1, 2, 1);

        ModelCard.set_bone("ThumbFinger3_L", "Thumb Tip", 0, 1, 2, 1);

        ModelCard.set_bone("IndexFinger1_L", "Index Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("IndexFinger2_L", "Index Mid", 0, 1, 2, 1);

        ModelCard.set_bone("IndexFinger3_L", "Index Tip", 0, 1, 2, 1);

        ModelCard.set_bone("MiddleFinger1_L", "Middle Knuckle", 0, 1, 2, 1);		//rotation

        ModelCard.set_bone("MiddleFinger2_L", "Middle Mid", 0, 1, 2, 1);

        ModelCard.set_bone("MiddleFinger3_L", "Middle Tip", 0, 1, 2, 1);

        ModelCard.set_bone("RingFinger1_L", "Ring Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("RingFinger2_L", "Ring Mid", 0, 1, 2, 1);

        ModelCard.set_bone("RingFinger3_L", "Ring Tip", 0, 1, 2, 1);

        ModelCard.set_bone("PinkyFinger1_L", "Small Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("PinkyFinger2_L", "Small Mid", 0, 1, 2, 1);

        ModelCard.set_bone("PinkyFinger3_L", "Small Tip", 0, 1, 2, 1);



        //RIGHT ARM
        ModelCard.set_bone("Scapula_R", "Right Clavicle", 1, 0, 2, -1);			//position (transverse move), scale, rotation
        ModelCard.set_bone("Shoulder_R", "Right Shoulder", 0, 1, 1, -1);		//rotation (trasversive move), scale, rotation
        ModelCard.set_bone("Elbow_R", "Right Elbow", 0, 2, 1, 2);
        ModelCard.set_bone("Wrist_R", "Right Wrist", 0, 1, 2, -1);

        ModelCard.set_bone("ThumbFinger1_R", "Thumb Knuckle", 0, 1, 2, 1);

        ModelCard.set_bone("ThumbFinger2_R", "Thumb Mid", 0, 1, 2, 1);

        ModelCard.set_bone("ThumbFinger3_R", "Thumb Tip", 0, 1, 2, 1);

        ModelCard.set_bone("IndexFinger1_R", "Index Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("IndexFinger2_R", "Index Mid", 0, 1, 2, 1);

        ModelCard.set_bone("IndexFinger3_R", "Index Tip", 0, 1, 2, 1);

        ModelCard.set_bone("MiddleFinger1_R", "Middle Knuckle", 0, 1, 2, 1);		//rotation

        ModelCard.set_bone("MiddleFinger2_R", "Middle Mid", 0, 1, 2, 1);

        ModelCard.set_bone("MiddleFinger3_R", "Middle Tip", 0, 1, 2, 1);

        ModelCard.set_bone("RingFinger1_R", "Ring Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("RingFinger2_R", "Ring Mid", 0, 1, 2, 1);

        ModelCard.set_bone("RingFinger3_R", "Ring Tip", 0, 1, 2, 1);

        ModelCard.set_bone("PinkyFinger1_R", "Small Knuckle", 0, 1, 2, 1);			//rotation

        ModelCard.set_bone("PinkyFinger2_R", "Small Mid", 0, 1, 2, 1);

        ModelCard.set_bone("PinkyFinger3_R", "Small Tip", 0, 1, 2, 1);
    }

}
