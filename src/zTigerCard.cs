using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// z tiger card.
/// the different info that needs to be loaded for this
/// 3D model in this app.
/// * animation names and button labels
/// * default camera position, rotation, FOV
/// * default lighting
/// * default platforms
/// * default backgrounds
/// * app title
/// * app description
/// * app monetization options
/// * 3D model skins
/// * 3D model statistics
/// </summary>
public class zTigerCard : MonoBehaviour {

	// persistant
	public static zTigerCard persistant;

	// counter
	private int c;
	public const string iap_full_version = "com.mivomex.tigermannequin.fullversion";

	/////////////////////////////////////////////////////////////////////////
	/// startup mono 
	///////////////////////////////////////////////////////////////////////
	void Awake () {

		// sets this object to persistant so that the object isnt
		// destroyed when you change scenes. this allows us to use our
		// one one copy of this z card script 
		if (!persistant)
		{
			persistant = this;
		} 
		else 
		{
			Destroy (this.gameObject);
		}

		DontDestroyOnLoad (this.gameObject);
	}

	void Start () {

	}

	void Update () 
	{	

	}

	/// <summary>
	/// Gets the main menu info.
	/// looks up the information that the main menu needs
	/// from this model card.
	/// </summary>
	public void get_main_menu_info() {

		// set the platform type
		// to Android = 0 or ios = 1
		ModelCard.platform_type = 0;

		// in app purchasing is enabled additional work will need to be done
		// in order for it to work. 
		ModelCard.contains_in_app_purchases = true;

		// enable or disable split testing if the split test technique
		// allows you to 
		ModelCard.activate_split_test = false;

		// sets the trial options. If enabled the user will only be allowed
		// to use the model until the limit is reached. Then the app makes them
		// purchase before letting them use it again.
		ModelCard.contains_trial = false;

		//=== 3D Model Options
		// sets the options for different types of 3D models
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true; 
		ModelCard.uses_animation_showcase = true; 
	
		//=== app info
		// the app title and the app description
		// used for the publish card
		ModelCard.app_title = "Tiger Mannequin";
		ModelCard.app_description = "Adjustable 3D Tigers for Drawing";
	
		// sets the app purchase background
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";
	
		//=== 3D model select
		// set's the number of models that 
		// the user gets to choose from. As well as the title
		// of the model select screen.
		ModelCard.number_of_models = 2;
		ModelCard.choose_model_screen_title = "Choose a Tiger!";
	
		// name of the model we want to load.
		// only required for the starting model
		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name[0] = "Models/000000000000000";	

		// get the model list ready. the order that you add things 
		// here needs to be the same as the other lists that you add things to.
		ModelCard.model_select_add(0, "Asian Tiger", "Model_Resources/000000000000000", 250, new Vector2(200,120));
		ModelCard.model_select_add(1, "Bengal Tiger", "Model_Resources/000000000000000", 250, new Vector2(200,120));

		ModelCard.disable_the_rest_of_model_select_buttons ();
	
		//=== credits
		// start credits
		ModelCard.credit_start(15);
	
		// card 0
		ModelCard.credit_add(
			"Tiger", "4toon Studios", 
			"https://www.assetstore.unity3d.com/#!/content/49994?aid=1011l3bpb",
			90, 90, 
			"Model_Resources/icon_512_trex" ); 

		// card 1
		ModelCard.credit_add(
			"Bengal Tiger", "Techarts", 
			"https://www.highend3d.com/3d-model/tiger-3d-model-83488",
			90, 90, 
			"Model_Resources/icon_512_trex" ); 

	
		//====  background and platform options 
		load_background_and_platform_options_of_jungle ();

		// end credits
		ModelCard.credit_end();
	}	

	/// <summary>
	/// Loads the model default info.
	/// the model that we have selected we need to call the appropriate set of setup
	/// functions to load the values we need to operate it properly.
	/// </summary>
	public void load_model_default_info(int model_id) {

		switch (model_id) {
		// asian tiger
		case 0: 
			
			// set the common variables ======
			
			// model name
			ModelCard.model_name = "Asian Tiger";
			
			// the starting position and rotation of the model
			ModelCard.starting_position 
			= new Vector3(0.0f, 0.0f, 0.0f);
			
			ModelCard.starting_rotation 
			= Quaternion.Euler (new Vector3 (0, -90, 0));
			
			// sets the cameras position and rotation
			// to the values from the sandbox.
			ModelCard.default_camera_position 
			= new Vector3(-4.09f,1.50f,2.49f);
			
			ModelCard.default_camera_rotation   
			= Quaternion.Euler (new Vector3 (7.35f, 126.35f, 0));
			
			ModelCard.default_camera_fov  
			= 32.77f;

			// skin options =========
			ModelCard.uses_skin_option_1 = true;
			ModelCard.default_skin_option_1 = 1;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "000000000000000";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;

			// backgrounds image and skybox
			// sets the platform options
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 1;
			// the starting background option
			ModelCard.default_background = 24;
			
			// default light intensity values
			// if you need to start with a different default
			// intensity you can set it here.
			ModelCard.default_light_0_intensity = 0.0f;
			ModelCard.default_light_1_intensity = 1f;
			ModelCard.default_light_2_intensity = 0.00f;
			ModelCard.default_light_3_intensity = 0.13f;

			// gets the bone names and order ready
			set_body_part_names_and_order_of_asian_tiger ();
	
			break;

		// bengal tiger
		case 1: 
			
			// set the common variables ======
			
			// model name
			ModelCard.model_name = "Bengal Tiger";
			
			// the starting position and rotation of the model
			ModelCard.starting_position 
			= new Vector3(0.0f, 0.0f, 0.0f);
			
			ModelCard.starting_rotation 
			= Quaternion.Euler (new Vector3 (0, -90, 0));
			
			// sets the cameras position and rotation
			// to the values from the sandbox.
			ModelCard.default_camera_position 
			= new Vector3(-3.75f,1.27f,-4.67f);
			
			ModelCard.default_camera_rotation   
			= Quaternion.Euler (new Vector3 (3.27f, 41.59f, 0));
			
			
			ModelCard.default_camera_fov  
			= 23.84f;

			// skin options =========
			ModelCard.uses_skin_option_1 = true;
			ModelCard.default_skin_option_1 = 1;
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "000000000000000";
			ModelCard.uses_skin_option_2 = false;
			ModelCard.uses_skin_option_3 = false;

			// backgrounds image and skybox
			// sets the platform options
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = 1;
			// the starting background option
			ModelCard.default_background = 24;
			
			// default light intensity values
			// if you need to start with a different default
			// intensity you can set it here.
			ModelCard.default_light_0_intensity = 0.81f;
			ModelCard.default_light_1_intensity = 0f;
			ModelCard.default_light_2_intensity = 0.00f;
			ModelCard.default_light_3_intensity = 0.5f;



			// gets the bone names and order ready
			set_body_part_names_and_order_of_techarts_tiger ();

			break;

		// default
		default:
			
			ModelCard.load_default_values ();
			break;
		}	
	}

	/// <summary>
	/// Loads the animations, skins, backgrounds and labels of the selected tiger.
	/// </summary>
	/// <param name="model_id">Model identifier.</param>
	public void load_animations_skins_backgrounds_and_labels(int model_id) {

		switch (model_id) {

		// 4toon Tiger
		case 0:
		
			// animations and button labels
			load_button_names_and_animations_of_4toon_tiger ();

			// skins
			load_skin_options_of_4toon_tiger ();
			break;
		
		// techart studios
		case 1:
			 
			// animations and button labels
			load_button_names_and_animations_of_techarts_tiger ();
			
			// skins
			load_skin_options_of_techarts_tiger ();
			break;

		default:
			break;
		}

		// background and platform
		load_background_and_platform_options_of_jungle ();

		// any skin buttons after the last one that we are using
		// need to be disabled to prevent junk thumbnails from load
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}

	/// <summary>
	/// Loads the skin options of 4toon tiger.
	/// </summary>
	public static void load_skin_options_of_4toon_tiger() {

		// total number of model parts to skin
		ModelCard.skin_option_1_materials = new string[1,3];

		// id 0
		// texture option 2 of 3 * (parts_to_skin_counter and i indexes of model_pieces list)
		// parts to skin
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_asian_tiger_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_asian_tiger";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_asian_tiger_silver";

		// loads and populates the skin buttons
		// we have all the materials and skin settings
		// defined this is the last thing we do.
		ModelCard.load_skin_1_thumbs("000000000000000");
	}

	/// <summary>
	/// Loads the skin options of techarts tiger.
	/// </summary>
	public static void load_skin_options_of_techarts_tiger() {
		
		// total number of model parts to skin
		ModelCard.skin_option_1_materials = new string[1,3];
		
		// id 0
		// texture option 2 of 3 * (parts_to_skin_counter and i indexes of model_pieces list)
		// parts to skin
		ModelCard.skin_option_1_materials[0,0] = "Materials_Models/mat_bengal_tiger_default";
		ModelCard.skin_option_1_materials[0,1] = "Materials_Models/mat_bengal_tiger";
		ModelCard.skin_option_1_materials[0,2] = "Materials_Models/mat_bengal_tiger_silver";
		
		// loads and populates the skin buttons
		// we have all the materials and skin settings
		// defined this is the last thing we do.
		ModelCard.load_skin_1_thumbs("000000000000000");
	}

	/// <summary>
	/// Loads the background and platform options.
	/// platforms images and skyboxes
	/// </summary>
	public static void load_background_and_platform_options_of_jungle() {
	
		//=== platforms
		// the prefix is the start of the name "grass_background_option_"
		ModelCard.set_platform_begin (6);
	
		// you add images in the order that you want them to appear.
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("mud");
		ModelCard.set_platform_end ();
	
		//=== sprites (or simple images)
		// background images
		// the index is retreieved when you are adding the images then sent to load 
		// resource the file path.
		ModelCard.set_background_sprite_begin(5);
		
		// add background images to this list. you should prefix them 
		// with background_image_?? where ?? is an iterative number
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("africa");
		ModelCard.set_background_image("jungle");
		
		ModelCard.set_background_sprite_end();
	
		//==== images and skyboxes
		ModelCard.set_background_skybox_begin(3);
		
		// you add skyboxes with this line
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		
		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// Loads the button names and animations of 4toon tiger.
	/// 4toon tigers been a prototype version of the asian tiger.
	/// It has a lot more animations.
	/// </summary>
	private void load_button_names_and_animations_of_4toon_tiger() {
		
		// set total animations ahead of time to get the array ready
		ModelCard.animation_name = new string[33];
		ModelCard.number_of_clips = 33;
		
		// default values to push in case it is coming from another card.
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// starting animation button
		c = 0;
		
		// add the names one at a time and setup the values
		// in the array, disable the button that we dont need with the label
		// blank and the is_active false.
		set_ani_name_label("Walk","Walking");
		set_ani_name_label("Walk Turn Left","Walking Left");
		set_ani_name_label("Walk Turn Right","Walking Right");
		set_ani_name_label("Runing Fast","Running");
		set_ani_name_label("Run Turn Left","Running Left");
		set_ani_name_label("Run Turn Right","Running Right");
		set_ani_name_label("Creeping","Sneaking");
		set_ani_name_label("Jumping","Jumping");
		set_ani_name_label("Jump UP","Jump Up");
		set_ani_name_label("Jump Down","Jump Down");
		set_ani_name_label("Strafe Left","Strafe Left");
		set_ani_name_label("Strafe Right","Strafe Right");
		set_ani_name_label("Turn Left","Turn Left");
		set_ani_name_label("Turn Right","Turn Right");
		set_ani_name_label("Swimming","Swimming");
		set_ani_name_label("Hit Back","Roaring 1");
		set_ani_name_label("Fight Idle","Roaring 2");
		set_ani_name_label("Trapping","Roaring 3");
		set_ani_name_label("Attack Jaw","Bite");
		set_ani_name_label("Seating Attack Paw","Seated Attack");
		set_ani_name_label("Attack Right Paw","Swipe");
		set_ani_name_label("Hit Front","Ready");
		set_ani_name_label("Agresive Eating","Catch and Eat");
		set_ani_name_label("Idle Seating","Sitting");
		set_ani_name_label("Start Rest","Start Rest");
		set_ani_name_label("Rest","Rest");
		set_ani_name_label("Go To Sleep From Rest","Go to Sleep");
		set_ani_name_label("Sleeping","Sleep");
		set_ani_name_label("Start Eating","Start Eating");
		set_ani_name_label("Eating","Eating");
		set_ani_name_label("Drinking","Drinking");
		set_ani_name_label("Lying Eating","Lying Eating");
		set_ani_name_label("Death 01","Death");
		
		// disable any buttons that we dont need ahead of time.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	/// <summary>
	/// Loads the button names and animations of techarts tiger.
	/// This model only has 4 animations. 
	/// </summary>
	private void load_button_names_and_animations_of_techarts_tiger() {
		
		// set total animations ahead of time to get the array ready
		ModelCard.animation_name = new string[4];
		ModelCard.number_of_clips = 4;
		
		// default values to push in case it is coming from another card.
		A_Game_Loop.persistant.animation_frame = 0.5f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// starting animation button
		c = 0;
		
		// add the names one at a time and setup the values
		// in the array, disable the button that we dont need with the label
		// blank and the is_active false.
		 
		set_ani_name_label("Idle 1","Idle 1");
		set_ani_name_label("Idle 2","Idle 2");
		set_ani_name_label("Roar","Roar");
		set_ani_name_label("Run","Run");
		
		// disable any buttons that we dont need ahead of time.
		ModelCard.disable_the_rest_of_buttons_starting_with (c);
	}

	/// <summary>
	/// Sets the animation name and label.
	/// 
	/// We simply set what the object code name is so Unity can
	/// find the animation to play. As well as what the text ont the
	/// button should be.
	/// </summary>
	/// <param name="code_name">Code name.</param>
	/// <param name="label_name">Label name.</param>
	private void set_ani_name_label(string code_name, string label_name) {
		
		// animation name
		ModelCard.animation_name[c] = code_name;
		
		// button 
		GameObject.Find( "lbl_anim_" + c ).GetComponent< Text > ().text = label_name;
		
		// counter increment
		c++;
	}

	/// <summary>
	/// Sets the body part names and order of tiger.
	/// </summary>
	private void set_body_part_names_and_order_of_asian_tiger(){	

		ModelCard.number_of_bones (35);
		ModelCard.body_origin_index = 3;
		
		ModelCard.set_bone ("Tiger_ROOTSHJnt", "Pelvis", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Spine_01SHJnt", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Spine_02SHJnt", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Spine_03SHJnt", "Spine 3", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Spine_04SHJnt", "Spine 4", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Spine_TopSHJnt", "Shoulder Girdle", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Neck_01SHJnt", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Neck_02SHJnt", "Neck 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Neck_TopSHJnt", "Head", 1, 2, 0, -1);
		ModelCard.set_bone ("Tiger_Head_JawSHJnt", "Jaw", 2, 0, 1, -1);
		ModelCard.set_bone ("Tiger_l_Clavicle_01_01SHJnt", "Left Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_l_FrontLeg_HipSHJnt", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_FrontLeg_KneeSHJnt", "Left Elbow", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_FrontLeg_AnkleSHJnt", "Left Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_FrontLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_Clavicle_01_01SHJnt", "Right Clavicle", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_r_FrontLeg_HipSHJnt", "Right Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_FrontLeg_KneeSHJnt", "Right Elbow", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_FrontLeg_AnkleSHJnt", "Right Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_FrontLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_HindLeg_HipSHJnt", "Left Hip", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_HindLeg_Knee1SHJnt", "Left Knee", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_HindLeg_Knee2SHJnt", "Left Heel", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_l_HindLeg_AnkleSHJnt", "Left Paw", 2, 1, 0, -1);
		ModelCard.set_bone ("Tiger_l_HindLeg_BallSHJnt", "Left Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_HindLeg_HipSHJnt", "Right Hip", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_HindLeg_Knee1SHJnt", "Right Knee", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_HindLeg_Knee2SHJnt", "Right Heel", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_r_HindLeg_AnkleSHJnt", "Right Paw", 2, 1, 0, -1);
		ModelCard.set_bone ("Tiger_r_HindLeg_BallSHJnt", "Right Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Tiger_Tail_01_01SHJnt", "Tail 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Tail_01_02SHJnt", "Tail 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Tail_01_03SHJnt", "Tail 3", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Tail_01_04SHJnt", "Tail 4", 1, 0, 2, -1);
		ModelCard.set_bone ("Tiger_Tail_01_05SHJnt", "Tail 5", 1, 0, 2, -1);
	}

	/// <summary>
	/// Sets the body part names and axis.
	/// </summary>
	private void set_body_part_names_and_order_of_techarts_tiger(){

		ModelCard.number_of_bones (32);
		ModelCard.body_origin_index = 2;
		
		ModelCard.set_bone ("Bip01_Pelvis", "Pelvis", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Spine", "Waist", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Spine1", "Lower Back", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Spine2", "Upper Back", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Neck", "Neck", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Head", "Head", 2, 0, 1, -1);
		ModelCard.set_bone ("Bip01_Ponytail1", "Jaw", 0, 1, 2, 1);
		ModelCard.set_bone ("Bone_Tongue_01", "Tongue", 0, 1, 2, -1);
		ModelCard.set_bone ("Bip01_L_Thigh", "Left Thigh", 0, 2, 1, -1); 
		ModelCard.set_bone ("Bip01_L_Calf", "Left Knee", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_HorseLink", "Left Ankle", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_Foot", "Left Paw", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_Toe0", "Left Toes", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Thigh", "Right Thigh", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Calf", "Right Knee", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_HorseLink", "Right Ankle", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Foot", "Right Paw", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Toe0", "Right Toes", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_Clavicle", "Left Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_UpperArm", "Left Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_Forearm", "Left Elbow", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_L_Hand", "Left Paw", 0, 1, 2, -1);
		ModelCard.set_bone ("Bip01_L_Finger0", "Left Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Bip01_R_Clavicle", "Right Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_UpperArm", "Right Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Forearm", "Right Elbow", 0, 2, 1, -1);
		ModelCard.set_bone ("Bip01_R_Hand", "Right Paw", 0, 1, 2, -1);
		ModelCard.set_bone ("Bip01_R_Finger0", "Right Toes", 0, 1, 2, -1);
		ModelCard.set_bone ("Bip01_Tail", "Tail Base", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Tail1", "Tail 1", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Tail2", "Tail 2", 1, 0, 2, -1);
		ModelCard.set_bone ("Bip01_Tail3", "Tail 3", 1, 0, 2, -1);
	}
}
