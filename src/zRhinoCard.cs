/*
 * Sets up a rhinoceros the same way the raptor card does, with a single card kept across scenes
 * writing into ModelCard's static fields. The menu call writes titles, purchase flags and credits;
 * model 0's call writes pose, camera, skin, ground, light and bone defaults; the last call writes
 * clip names, button labels, skin materials and the ground and background lists. The animation
 * step uses the field c as its slot index and needs A_Game_Loop.persistant and lbl_anim_0 to
 * lbl_anim_14. No showcase camera placements are set, and the skin buttons are trimmed inside the
 * skin loader.
 */
using UnityEngine;

public class zRhinoCard : MonoBehaviour 
{
	/// <summary>
	/// Set by Awake to the first instance; any later instance is destroyed.
	/// </summary>
	public static zRhinoCard persistant;

	/// <summary>
	/// Slot index shared by the animation loader and set_ani_name_label. It is reset to 0 and ends
	/// at 15 after the rhino's clips.
	/// </summary>
	private int c;

	/// <summary>
	/// Full-version purchase product identifier. As a const, it is compiled into every caller.
	/// </summary>
	public const string iap_full_version = "com.example.rhinocerosmannequin.fullversion";

	void Awake () 
	{
		// A destroyed earlier card tests false as well as a null one, so a new card can take its
		// place.
		if (!persistant) 
		{
			persistant = this;
		}
		else 
		{
			Destroy (this.gameObject);
		}
		DontDestroyOnLoad(this.gameObject);
	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}

	//////////////////general stuff////////////////////////
	public void get_main_menu_info ()
	{
		// Only static ModelCard fields are set, so a repeat call overwrites them with the same
		// values.
		ModelCard.platform_type = 0;

		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;//split tests are for making a purchasable trial for a certain platform
		ModelCard.contains_trial = false;

		//these are for the skins and backgrounds showcase
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;
		
		ModelCard.uses_animation_showcase = true;
		
		//below is a list of the names and titles in the scene, during the main menu
		ModelCard.app_title = "Rhinoceros Mannequin";
		ModelCard.app_description = "Poseable 3D Rhino for Drawing.";
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";//this will change when a user goes to the purchase menu
		
		// Only index 0 exists, matching the single case 0 in both loaders.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Rhino!";
		
		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name[0] = "Models/3dx_triceratops";

		//below are credits that are also related to which models, backgrounds and platforms will be shown on the main menu
		ModelCard.credit_start(15);
		ModelCard.credit_add ("Rhinoceros", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/22032?aid=YOUR_AFFILIATE_ID", 90f, 90f, "Model_Resources/icon_512_trex");
		
		//now determines model, background, and platform settings
		load_background_and_platform_options_of_africa();
		
		// Ends the credit block; the ground and background lists are registered inside it.
		ModelCard.credit_end();
	}
	
	/// <summary>
	/// For model_id 0, writes the rhino's pose, camera, skin, ground and light defaults and
	/// registers its 29 bones. Any other id falls back to ModelCard.load_default_values.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		switch (model_id) 
		{
			case 0:
				ModelCard.model_name = "Rhinoceros";
				ModelCard.starting_position = new Vector3(0, 0, 0);
				// A half turn about Y; -180 gives the same facing as +180.
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3(0, -180f, 0));
				
				ModelCard.default_camera_position = new Vector3(-4.12f, 1.63f, -5.66f);
				// The yaw of 37 degrees gives a forward of about (0.60, 0.80) on X and Z. From
				// (-4.12, -5.66), the direction to the origin is about (0.59, 0.81), so the view
				// faces the model's starting point, pitched 6.84 degrees down.
				ModelCard.default_camera_rotation = Quaternion.Euler(6.84f, 37.0f, 0f);
				ModelCard.default_camera_fov = 22.06f;
				
				
				//skins stuff
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";//this will be displayed near the buttons in the ui
				ModelCard.default_skin_option_1 = 1;
				//load the bodypart that is associated with the skin (for switching skins by swapping materials)
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "MOUNTAIN_DRAGON";
				
				ModelCard.uses_skin_option_2 = false;
				
				ModelCard.uses_skin_option_3 = false;
				
				
				///load background and platform defaults for this model
				ModelCard.uses_platform_options = true;

				// If this is a position in the list from
				// load_background_and_platform_options_of_africa, 1 is dirt.
				ModelCard.default_platform = 1;
				ModelCard.default_background = 23;
				
				//set the lights
				ModelCard.default_light_0_intensity = 1.0f;
				// Light 1 is dimmed to 0.87, and lights 2 and 3 start off.
				ModelCard.default_light_1_intensity = 0.87f;
				ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.0f;
				
				set_body_part_names_and_order_of_4toon_rhino();
				
				break;
			default:
				ModelCard.load_default_values();
				break;
		}
	}
	
	//this is always called after load_model_default_info() regardless of case
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{
		// No default case, so ids other than 0 change nothing here.
		switch (model_id) 
		{
			case 0:
				load_button_names_and_animations_of_4toon_rhino();
				// This call also trims the unused skin buttons, after loading the materials and
				// thumbnails it checks against.
				load_skin_options_of_4toon_rhino();
				load_background_and_platform_options_of_africa();
				break;
		}
	}
	
	/// <summary>
	/// Static, needing no card. It fills one row of nine material paths at columns 0 to 8, loads
	/// thumbnails by prefix, and only then disables the unneeded skin buttons.
	/// </summary>
	public static void load_skin_options_of_4toon_rhino ()
	{
		//load the materials
		ModelCard.skin_option_1_materials = new string[1, 9];//[skin_id, material_id]
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_rhino_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_rhino_normal";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_rhino_dirt";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_rhino_dusty";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_rhino_blue";
		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_rhino_purp";
		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_rhino_stone";
		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_rhino_gold";
		ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_rhino_silhouette";

		//load the menu thumbnails
		ModelCard.load_skin_1_thumbs ("icon_mountain_dragon_");

		////after loading in all the new skin 1 options disable the skin 1 buttons that won't be used
		ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	/// <summary>
	/// Registers 6 grounds, 4 flat images and 3 skyboxes. Each begin count equals the entries
	/// registered before its end call.
	/// </summary>
	public static void load_background_and_platform_options_of_africa()
	{
		ModelCard.set_platform_begin(6);
		ModelCard.set_platform("grass");//0
		ModelCard.set_platform("dirt");//1
		ModelCard.set_platform("hardwood");//2
		ModelCard.set_platform("tile");//3
		ModelCard.set_platform("crackedearth");//4
		ModelCard.set_platform("mud");//5
		ModelCard.set_platform_end();
		
		//backgrounds flat image texture
		ModelCard.set_background_sprite_begin(4);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("africa");
		ModelCard.set_background_sprite_end();
		
		//backgrounds skybox imags
		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end();

	}
	
	private void load_button_names_and_animations_of_4toon_rhino()
	{
		// The count is set first and then sizes the array, so the two stay equal at 15.
		ModelCard.number_of_clips = 15;
		ModelCard.animation_name = new string[ModelCard.number_of_clips];
		
		// Needs A_Game_Loop.persistant set beforehand; this resets playback to clip 0, Idle.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		//we will only be adding 15 animations with this method, the other buttons will be disabled
		c = 0;
		
		// The first string is stored as the clip name and the second is shown on the button. So
		// Eating appears as Eating 1, Wake Up as Get Up, and Death 01 as Death 2.
		set_ani_name_label("Idle", "Idle");
		set_ani_name_label("Walk", "Walk");
		set_ani_name_label("Run", "Run");
		set_ani_name_label("Run Attack", "Run Attack");
		set_ani_name_label("Attack Head Left", "Attack Left");
		set_ani_name_label("Attack Head Right", "Attack Right");
		set_ani_name_label("Ready", "Ready");
		set_ani_name_label("Eating", "Eating 1");
		set_ani_name_label("Idle Eating", "Eating 2");
		set_ani_name_label("Lie Down", "Lie Down");
		set_ani_name_label("Wake Up", "Get Up");
		set_ani_name_label("Walk Sniffing", "Walk Sniffing");
		set_ani_name_label("Walk Back", "Walk Back");
		set_ani_name_label("Death", "Death 1");
		set_ani_name_label("Death 01", "Death 2");
		
		// get rid of any unused buttons
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Same helper as the raptor card: it stores the clip name at slot c, labels lbl_anim_ plus c
	/// and advances c. The fifteenth call uses slot 14, the last one the array holds.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		UnityEngine.GameObject.Find("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text>().text = label_name;
		++c;
	}
	
	private void set_body_part_names_and_order_of_4toon_rhino()
	{
		//this pretty important and i think every mannequin needs to call this method to set the info
		ModelCard.number_of_bones (29);
		
		// The 29 passed to number_of_bones above equals the set_bone calls below: 8 for trunk and
		// head, 4 for each of the four legs and 5 for the tail.
		ModelCard.body_origin_index = 1;
		
		/*
		 *  ModelCard.set_bone(bone_name, action_label, sensor_id, rotate_axis[]
		 *  
		 */
		ModelCard.set_bone("spine1_loResSpine1", "Pelvis", 1, 0, 2, -1);
		ModelCard.set_bone("spine1_loResSpine2", "Back", 1, 0, 2, -1);
		ModelCard.set_bone("spine1_loResSpine3", "Shoulder Girdle", 1, 0, 2, -1);
		ModelCard.set_bone("head1_neck", "Neck", 1, 0, 2, -1);
		ModelCard.set_bone("head1_head", "Head", 0, 1, 2, -1);
		ModelCard.set_bone("Ear_Left", "Left Ear", 2, 0, 1, -1);
		ModelCard.set_bone("Ear_Right", "Right Ear", 2, 0, 1, -1);
		ModelCard.set_bone("Jaw", "Jaw", 2, 0, 1, 0);

		ModelCard.set_bone("leftLeg1_LoResUpperLeg", "Left Clavicle", 0, 1, 2, -1);
		ModelCard.set_bone("leftLeg1_LoResLowerLeg", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone("leftLeg1_LoResFoot", "Left Elbow", 0, 1, 2, 1);
		ModelCard.set_bone("leftLeg1_LoResToe", "Left Foot", 0, 1, 2, -1);
		
		ModelCard.set_bone("rightLeg1_LoResUpperLeg", "Right Clavicle", 0, 1, 2, -1);
		ModelCard.set_bone("rightLeg1_LoResLowerLeg", "Right Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone("rightLeg1_LoResFoot", "Right Elbow", 0, 1, 2, 1);
		ModelCard.set_bone("rightLeg1_LoResToe", "Right Foot", 0, 1, 2, -1);
		
		ModelCard.set_bone("leftLeg2_LoResUpperLeg", "Left Thigh", 0, 1, 2, -1);
		ModelCard.set_bone("leftLeg2_LoResLowerLeg", "Left Knee", 0, 1, 2, 1);
		ModelCard.set_bone("leftLeg2_LoResFoot", "Left Ankle", 0, 1, 2, -1);
		ModelCard.set_bone("leftLeg2_LoResToe", "Left Foot", 0, 1, 2, -1);
		
		ModelCard.set_bone("rightLeg2_LoResUpperLeg", "Right Thigh", 0, 1, 2, -1);
		ModelCard.set_bone("rightLeg2_LoResLowerLeg", "Right Knee", 0, 1, 2, 1);
		ModelCard.set_bone("rightLeg2_LoResFoot", "Right Ankle", 0, 1, 2, -1);
		ModelCard.set_bone("rightLeg2_LoResToe", "Right Foot", 0, 1, 2, -1);
		
		// spine1_loResPelvis is posed as the tail base and takes the trunk's 1, 0, 2, while the
		// four tail joints after it use 1, 2, 0.
		ModelCard.set_bone("spine1_loResPelvis", "Tail Base", 1, 0, 2, -1);
		ModelCard.set_bone("tail1_Joint1", "Tail 1", 1, 2, 0, -1);
		ModelCard.set_bone("tail1_Joint2", "Tail 2", 1, 2, 0, -1);
		ModelCard.set_bone("tail1_Joint3", "Tail 3", 1, 2, 0, -1);
		ModelCard.set_bone("tail1_Joint4", "Tail 4", 1, 2, 0, -1);
	}
}
