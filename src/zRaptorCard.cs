/*
 * Holds the raptor's setup data and writes it into ModelCard's static fields, with a single card
 * kept alive across scenes. get_main_menu_info fills in the menu titles, purchase flags, prefab
 * path and credits. load_model_default_info then sets model 0's pose, camera, skin, ground, light
 * and bone defaults. load_animations_skins_backgrounds_and_labels follows with clip names, button
 * labels, skin materials and the ground and background lists. The animation step uses the field c
 * as its running slot index, and it needs A_Game_Loop.persistant and the lbl_anim_ label objects
 * to be present.
 */
using UnityEngine;

public class zRaptorCard : MonoBehaviour 
{
	/// <summary>
	/// Awake sets this to the first instance and destroys any later one, so at most one raptor card
	/// answers through this field.
	/// </summary>
	public static zRaptorCard persistant;

	/// <summary>
	/// Running slot index for the animation buttons. It is reset to 0 before the clips are added
	/// and bumped once per set_ani_name_label call, so after the raptor's 14 calls it is 14, the
	/// first button to disable.
	/// </summary>
	private int c;

	/// <summary>
	/// Product identifier for the full-version purchase. As a const, its value is copied into
	/// callers at compile time, so changing it means rebuilding the code that reads it.
	/// </summary>
	public const string iap_full_version = "com.example.raptormannequin.fullversion";

	void Awake () 
	{
		// UnityEngine.Object's bool conversion treats both null and a destroyed object as false,
		// so a new card takes over when the old one is gone. Otherwise the newcomer's whole
		// GameObject is removed, not just this component.
		if (!persistant) 
		{
			persistant = this;
		}
		else 
		{
			Destroy (this.gameObject);
		}
		// Keeps the card's GameObject through scene loads, so persistant and the card's values
		// stay reachable after a scene change.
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
		// Only static ModelCard fields are written here, so calling this again just overwrites the
		// same values.
		ModelCard.platform_type = 0;
		
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;//split tests are for making a purchasable trial for a certain platform
		ModelCard.contains_trial = false;

		//these are for the skins and backgrounds showcase
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true;

		ModelCard.uses_animation_showcase = true;

		//below is a list of the names and titles in the scene, during the main menu
		ModelCard.app_title = "Raptor Mannequin";
		ModelCard.app_description = "Adjustable 3D Raptor for Artists.";
		ModelCard.app_purchase_background = "Model_Resources/3dx_background_raptor";//this will change when a user goes to the purchase menu

		// There is one model, so only index 0 of model_prefab_name is filled, and only model_id 0
		// has a case in the two loaders below.
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Raptor!";
		
		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name[0] = "Models/3dx_Raptor";

		//below are credits that are also related to which models, backgrounds and platforms will be shown on the main menu
		ModelCard.credit_start(15);
		ModelCard.credit_add ("Raptor", "3dFoin", "https://www.assetstore.unity3d.com/#!/content/42531?aid=YOUR_AFFILIATE_ID", 160f, 90f, "Model_Resources/3dx_background_raptor");
		
		//now determines model, background, and platform settings
		load_background_and_platform_options_of_dinosaurs();
		
		// Closes the block opened by credit_start. The ground and background lists are registered
		// inside it, after the raptor credit.
		ModelCard.credit_end();
	}

	/// <summary>
	/// Fills ModelCard with the raptor's defaults when model_id is 0. Any other id goes to
	/// ModelCard.load_default_values and registers no bones.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		switch (model_id) 
		{
			case 0:
				ModelCard.model_name = "Raptor";
				ModelCard.starting_position = new Vector3(0, 0, 0);
				// Unity's Euler takes x, y, z in degrees, so this turns the model 98 degrees the
				// negative way about the vertical Y axis.
				ModelCard.starting_rotation = Quaternion.Euler (new Vector3(0, -98f, 0));
				
				ModelCard.default_camera_position = new Vector3(-5.8f, 1.98f, 3.12f);
				// Pitches 10.2 degrees down with no roll. A yaw of 118.686 degrees gives a forward
				// of about (0.877, -0.480) on X and Z. From (-5.8, 3.12), the direction to the
				// origin where the model starts is about (0.881, -0.474), so the view faces the
				// model.
				ModelCard.default_camera_rotation = Quaternion.Euler(10.2f, 118.686f, 0f);
				ModelCard.default_camera_fov = 21.06f;
				
				// The showcase position sits about 59 units from the origin on X and Z and 25.4
				// up. A yaw of 121.79 faces back at the origin, and the 22.9-degree pitch is close
				// to the 23.4-degree slope down to it. The skin view below reuses the position
				// with slightly different angles and 1 instead of 3.5.
				ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(22.9f, 121.79f, 0), 3.5f);
				
				ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f), Quaternion.Euler(22.682f, 122.166f, 0), 1f);
				
				
				//skins stuff
				ModelCard.uses_skin_option_1 = true;
				ModelCard.skin_option_1_label_name = "Skin";//this will be displayed near the buttons in the ui
				ModelCard.default_skin_option_1 = 1;
				//load the bodypart that is associated with the skin (for switching skins by swapping materials)
				ModelCard.skin_option_1_bodypart_name = new string[1];
				ModelCard.skin_option_1_bodypart_name[0] = "raptor";
				
				ModelCard.uses_skin_option_2 = false;
				
				ModelCard.uses_skin_option_3 = false;
				
				
				///load background and platform defaults for this model
				ModelCard.uses_platform_options = true;
				
				// If this is a position in the list registered by
				// load_background_and_platform_options_of_dinosaurs, 5 is crackedearth, so
				// reordering that list changes this default.
				ModelCard.default_platform = 5;
				ModelCard.default_background = 23;
				
				//set the lights
				ModelCard.default_light_0_intensity = 1.0f;
				ModelCard.default_light_1_intensity = 1.0f;
				// Lights 2 and 3 start at intensity 0, leaving only lights 0 and 1 on, at full
				// strength.
				ModelCard.default_light_2_intensity = 0.0f;
				ModelCard.default_light_3_intensity = 0.0f;
				
				// Bones are registered last in case 0, after every camera, skin and light default
				// is set.
				set_body_part_names_and_order_of_raptor();
				
				break;
			default:
				ModelCard.load_default_values();
				break;
		}
	}
	
	//this is always called after load_model_default_info() regardless of case
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{
		// Only model 0 has a case and there is no default, so other ids leave the clip names,
		// skins and lists as they were.
		switch (model_id) 
		{
			case 0:
				load_button_names_and_animations_of_raptor();
				load_skin_options_of_raptor();
				// Re-registers the same ground and background lists that get_main_menu_info
				// registered, so this path has them even if the menu call never ran.
				load_background_and_platform_options_of_dinosaurs();
				// Runs after load_skin_options_of_raptor has loaded the nine materials and
				// thumbnails, so the skin buttons are trimmed against that new set.
				ModelCard.disable_all_skin_buttons_we_dont_need();
				break;
		}
	}
	
	/// <summary>
	/// Static and touching only ModelCard, so it needs no card instance. The [1, 9] array holds one
	/// row for skin option 1 with nine material paths at columns 0 to 8. load_skin_1_thumbs is
	/// given only the name prefix.
	/// </summary>
	public static void load_skin_options_of_raptor ()
	{
		//load the materials
		ModelCard.skin_option_1_materials = new string[1, 9];//[skin_id, material_id]
		ModelCard.skin_option_1_materials[0, 0] = "Materials_Models/mat_raptor_default";
		ModelCard.skin_option_1_materials[0, 1] = "Materials_Models/mat_raptor_turquoise";
		ModelCard.skin_option_1_materials[0, 2] = "Materials_Models/mat_raptor_red";
		ModelCard.skin_option_1_materials[0, 3] = "Materials_Models/mat_raptor_yellow";
		ModelCard.skin_option_1_materials[0, 4] = "Materials_Models/mat_raptor_green";
		ModelCard.skin_option_1_materials[0, 5] = "Materials_Models/mat_raptor_dark";
		ModelCard.skin_option_1_materials[0, 6] = "Materials_Models/mat_raptor_blackandwhite";
		ModelCard.skin_option_1_materials[0, 7] = "Materials_Models/mat_raptor_gold";
		ModelCard.skin_option_1_materials[0, 8] = "Materials_Models/mat_raptor_silhouette";

		//load the menu thumbnails
		ModelCard.load_skin_1_thumbs ("img_skin_thumb_");
	}

	/// <summary>
	/// Registers 8 grounds, 5 flat background images and 4 skyboxes. Each group is a begin call
	/// with a count, one call per entry and an end call. Each count equals the number of entries
	/// that follow it, so the two must be kept in step when entries change.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs()
	{
		ModelCard.set_platform_begin(8);
		ModelCard.set_platform("water"); //0
		ModelCard.set_platform("grass");//1
		ModelCard.set_platform("dirt");//2
		ModelCard.set_platform("hardwood");//3
		ModelCard.set_platform("tile");//4
		ModelCard.set_platform("crackedearth");//5
		ModelCard.set_platform("rocky");//6
		ModelCard.set_platform("roots");//7
		ModelCard.set_platform_end();

		//backgrounds flat image texture
		ModelCard.set_background_sprite_begin(5);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("pfeiss");
		ModelCard.set_background_image("redwoods");
		ModelCard.set_background_sprite_end();

		//backgrounds skybox imags
		ModelCard.set_background_skybox_begin(4);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox("muirwood");
		ModelCard.set_background_skybox_end();

	}

	/// <summary>
	/// Sets the clip count and array size to 14 and resets playback to clip 0. It then writes the
	/// clips through set_ani_name_label in order. The first call fills slot 0 with stand and label
	/// lbl_anim_0 with Stand; the last fills slot 13 with death and leaves c at 14.
	/// </summary>
	private void load_button_names_and_animations_of_raptor()
	{
		ModelCard.animation_name = new string[14];
		ModelCard.number_of_clips = 14;
		
		// A_Game_Loop.persistant must already be set when this runs; if it is null, these
		// assignments throw.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		//we will only be adding 14 animations with this method, the other buttons will be disabled
		c = 0;
		
		set_ani_name_label("stand", "Stand");
		set_ani_name_label("walk", "Walk");
		set_ani_name_label("run", "Run");
		set_ani_name_label("jump", "Jump");
		set_ani_name_label("roar", "Roar");
		set_ani_name_label("attack 1", "Attack 1");
		set_ani_name_label("attack 2", "Attack 2");
		set_ani_name_label("attack 3", "Attack 3");
		set_ani_name_label("attack 4", "Attack 4");
		set_ani_name_label("attack 5", "Attack 5");
		set_ani_name_label("idle", "Idle");
		set_ani_name_label("hit 1", "Hit 1");
		set_ani_name_label("hit 2", "Hit 2");
		set_ani_name_label("death", "Death");
		
		// get rid of any unused buttons
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	/// <summary>
	/// Stores code_name in animation_name[c], sets the UI Text on the scene object named lbl_anim_
	/// plus c to label_name, then advances c. A call past the array's size throws
	/// IndexOutOfRangeException. GameObject.Find returns null when no active object has that name,
	/// and GetComponent then throws.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		UnityEngine.GameObject.Find("lbl_anim_" + c).GetComponent<UnityEngine.UI.Text>().text = label_name;
		++c;
	}

	//bones
	private void set_body_part_names_and_order_of_raptor ()
	{
		
		//this pretty important and i think every mannequin needs to call this method to set the info
		ModelCard.number_of_bones (72);
		
		// The 72 passed to number_of_bones above equals the set_bone calls below: 10 from pelvis
		// to jaw, 13 per arm, 12 per leg and 12 for the tail.
		ModelCard.body_origin_index = 2;
		
		/*
		 *  ModelCard.set_bone(bone_name, action_label, sensor_id, rotate_axis[]
		 *  
		 */
		ModelCard.set_bone("Bip001 Pelvis", "Pelvis", 1, 2, 0, -1);
		// Each call, starting with the pelvis above, passes the transform name, the on-screen
		// label, three ints that are always an order of 0, 1 and 2, and a fourth int. Trunk, neck,
		// heel and tail bones use 1, 2, 0; head, arm, finger, leg and toe bones use 0, 2, 1. The
		// fourth is -1 on most large joints but 2 on the jaw, elbows, knees, heels, fingers and
		// toes.
		ModelCard.set_bone("Bip001 Spine", "Lower Back", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Spine1", "Mid Back", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck", "Neck Base", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck1", "Neck 1", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck2", "Neck 2", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck3", "Neck 3", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck4", "Neck 4", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Head", "Head", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 Ponytail1", "Jaw", 0, 2, 1, 2);


		ModelCard.set_bone("Bip001 L Clavicle", "Left Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L UpperArm", "Left Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Forearm", "Left Elbow", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Hand", "Left Wrist", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Finger2", "Left Finger 3a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger21", "Left Finger 3b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger22", "Left Finger 3c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger1", "Left Finger 2a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger11", "Left Finger 2b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger12", "Left Finger 2c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger0", "Left Finger 1a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger01", "Left Finger 1b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Finger02", "Left Finger 1c", 0, 2, 1, 2);

		ModelCard.set_bone("Bip001 R Clavicle", "Right Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R UpperArm", "Right Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Forearm", "Right Elbow", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Hand", "Right Wrist", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Finger2", "Right Finger 3a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger21", "Right Finger 3b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger22", "Right Finger 3c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger1", "Right Finger 2a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger11", "Right Finger 2b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger12", "Right Finger 2c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger0", "Right Finger 1a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger01", "Right Finger 1b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Finger02", "Right Finger 1c", 0, 2, 1, 2);
		
		ModelCard.set_bone("Bip001 L Thigh", "Left Thigh", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Calf", "Left Knee", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Foot", "Left Heel", 1, 2, 0, 2);
		ModelCard.set_bone("Bip001 L Toe2", "Left Toe 3a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe21", "Left Toe 3b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe22", "Left Toe 3c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe1", "Left Toe 2a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe11", "Left Toe 2b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe12", "Left Toe 2c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe0", "Left Toe 1a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe01", "Left Toe 1b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 L Toe02", "Left Toe 1c", 0, 2, 1, 2);

		ModelCard.set_bone("Bip001 R Thigh", "Right Thigh", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Calf", "Right Knee", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Foot", "Right Heel", 1, 2, 0, 2);
		ModelCard.set_bone("Bip001 R Toe2", "Right Toe 3a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe21", "Right Toe 3b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe22", "Right Toe 3c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe1", "Right Toe 2a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe11", "Right Toe 2b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe12", "Right Toe 2c", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe0", "Right Toe 1a", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe01", "Right Toe 1b", 0, 2, 1, 2);
		ModelCard.set_bone("Bip001 R Toe02", "Right Toe 1c", 0, 2, 1, 2);

		ModelCard.set_bone("Bip001 Tail", "Tail Base", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail1", "Tail 1", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail2", "Tail2", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail3", "Tail 3", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail4", "Tail 4", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail5", "Tail 5", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail6", "Tail 6", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail7", "Tail 7", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail8", "Tail 8", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail9", "Tail 9", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Tail10", "Tail 10", 1, 2, 0, -1);
		// The twelfth tail bone, Bip001 Tail11, is labelled Tail Tip and completes the 72.
		ModelCard.set_bone("Bip001 Tail11", "Tail Tip", 1, 2, 0, -1);

		
	}
}
