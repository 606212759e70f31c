/*
 * Fills the shared static settings on ModelCard for one posable spinosaurus, from a single
 * instance that lives for the whole app. get_main_menu_info sets the store, purchase, credit and
 * environment data before any model is picked. load_model_default_info then sets the picked
 * model's placement, camera, showcase views, skins, lights and bones.
 * load_animations_skins_backgrounds_and_labels fills the clip names, button labels, skin materials
 * and environment lists. Most lists are built with a begin or sizing call that takes a count, then
 * one call per entry, so each count has to follow its entries. Only model id 0 is handled here.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.Purchasing; //we are using in-app purchases!
using UnityEngine.Events;

/// <summary>
/// Holds no data of its own except the running animation_index; everything else is written into
/// static fields on ModelCard and A_Game_Loop.
/// </summary>
public class zSpinosaurusCard : MonoBehaviour {

	//this is a persistant instance?
	public static zSpinosaurusCard persistant;

	//counter used while filling in the animation names and labels
	int animation_index = 0;



	//in app purchases
	public const string iap_full_version ="com.mivomex.spinosaurusmannequin.fullversion";


	/// <summary>
	/// Keeps a single copy: the first instance to wake is stored in persistant, and any later one
	/// destroys its own GameObject.
	/// </summary>
	void Awake (){

		//this is a persistant instance
		if(!zSpinosaurusCard.persistant){
			// Unity's bool test on an Object is also false once that object has been destroyed, so
			// a destroyed holder is replaced here as well.
			zSpinosaurusCard.persistant = this;
		} else {
			// A second copy appears whenever a scene holding this component loads again, and this
			// removes it.
			Destroy (gameObject);
		}

		// Keeps the kept instance alive across scene loads, so the settings code stays reachable
		// through persistant.
		DontDestroyOnLoad (gameObject);


	
	}


	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}





	//MAIN MENU INFO!
	public void get_main_menu_info(){

		//AD control. This app includes IAP and trial versios,; From here onwards you only need to edit the rest of this card! 
		ModelCard.platform_type = 0;

		// Marks the app as one that sells a purchase; iap_full_version above is the product id for
		// that purchase.
		ModelCard.contains_in_app_purchases = true;

		//do we use the auto split test?
		ModelCard.activate_split_test = false;

		//does this app include a trial version?
		ModelCard.contains_trial = false;

		//stuff about this app
		ModelCard.uses_water = true; //does this app use water?
		// Both showcase flags are on, so the camera_showcase_skin and camera_showcase_animations
		// views set in load_model_default_info are the ones used.
		ModelCard.uses_skin_showcase = true; // does this app use the skin showcase?
		ModelCard.uses_animation_showcase = true;// does this app use the animation showcase?

		//the title/description of the app
		ModelCard.app_title = "Spinosaurus Mannequin";
		ModelCard.app_description = "Adjustable 3D Spinosaurus for Artists.";
		//what image do you want to display with the purchase button?
		ModelCard.app_purchase_background = "Model_Resources/img_purchase_spinosaurus";
	


		//menu
		ModelCard.number_of_models = 1;  //how many models is the user getting with this purchase? If more than one, you need to edit the rest of this sctipt!
		// number_of_models is 1, so only one prefab slot is allocated below, and only model_id 0
		// is handled in the load methods.
		ModelCard.choose_model_screen_title = "Choose a Spinosaurus!"; //you can customize the name of this page, for single model apps you can use the model name.
	
		//the model id numbers
		ModelCard.model_prefab_name = new string[1];
		// Slot 0 here matches the model_id 0 branches in load_model_default_info and
		// load_animations_skins_backgrounds_and_labels.
		ModelCard.model_prefab_name [0] = "Models/"+"3dx_Spinosaurus";
	


		//begin the credit section
		ModelCard.credit_start(15); //start the credit section with the legal text size

		//add model credits
		ModelCard.credit_add ("Spinosaurus","Example Artist","https://assetstore.unity.com/packages/3d/characters/animals/spinosaurus-29029?aid=YOUR_AFFILIATE_ID",170.0f,90.0f, "Model_Resources/img_purchase_spinosaurus");



		//background and platform images
		load_background_and_platform_options_of_dinosaurs();
	
		
		//all apps need to do this at the end
		ModelCard.credit_end();
	
	}
		

	//when we order to load a model, this function loads the starting info for the model
	public void load_model_default_info(int model_id){
		
		// Any other id skips every spinosaurus setting and falls through to
		// ModelCard.load_default_values.
		if(model_id==0){
		
			//////////////////////////////////////////////////////////STEP 3 - General data for the model
			ModelCard.model_name = "Spinosaurus";

		
			/////////////////////////////////////////////////////////STEP 5 - Default Settings
			//this is the position/rotation of the model on the platform
			ModelCard.starting_position = new Vector3 (0f, 0f, 0f);
			// Turns the model -90 degrees about the vertical axis and leaves the other two axes at
			// zero.
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0f, -90f, 0f));
				
			//this is the default position of the camera when the game starts loading
			ModelCard.default_camera_position = new Vector3(-7.39f, 1.389f, 4.307f);
			// Only pitch and yaw are set; roll stays 0, so the starting view has no tilt.
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(2.283f, 122.618f, 0f));
			// Uses a narrow field of view of 18.84 degrees, which is why the camera sits several
			// units away from the model.
			ModelCard.default_camera_fov = 18.84f;
		

			//////////////////////////////////////STEP 6 - SHOWCASE MODE
		

			//pose mode showcase
			ModelCard.camera_showcase_animations(new Vector3(-49.7f, 25.4f, 31.2f),Quaternion.Euler(new Vector3(22.968f, 122.018f, 0f)),3.5f); //this is the camera position of the model during the first image of the showcase tour

			//skin mode showcase
			ModelCard.camera_showcase_skin(new Vector3(-49.7f, 25.4f, 31.2f),Quaternion.Euler(new Vector3(22.791f, 122.618f, 0f)),1f); //this is the camera position of the skins showcase for camera 1 only, e.g. skin_camera_pos_1

			////////////////////////////////////STEP 7 - SKIN/BODIES

			//skin 1

			ModelCard.uses_skin_option_1 = true;
			// Used together with the materials table that load_skin_options_of_spinosaurus fills;
			// that table has 13 entries for this single body part.
			ModelCard.default_skin_option_1 = 1;
			// Sized to 1 to match the single row of skin_option_1_materials, and the name given is
			// the mesh that receives the skin.
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0] = "SpinosaurusLOD1";

			//turn off the other body parts
			ModelCard.uses_skin_option_2 = false;
			// Options 2 and 3 are turned off, so option 1 is the only skin choice offered for this
			// model.
			ModelCard.uses_skin_option_3 = false;


		

			//Pedistal, water, background options
			ModelCard.uses_platform_options = true;
			// Unlike the lists, these defaults are plain numbers, so changing the platform or
			// background lists can change which entry they pick.
			ModelCard.default_platform = 5;
			ModelCard.default_background = 23;

			// Only light 0 is lit by default; lights 1 to 3 start at zero intensity.
			ModelCard.default_light_0_intensity = 1.247592f;
			ModelCard.default_light_1_intensity = 0;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;



			//sets the graphical focus points on the model.
			set_body_part_names_and_order_of_spinosaurus();

		//end of I0 choice
		} else {

			// Unknown ids get the ModelCard defaults, so no spinosaurus values carry over to them.
			ModelCard.load_default_values ();
		}
	
	}
		
	//when the game begins loading, this loads the animation/label names and loads the bute rotation options
	public void load_animations_skins_backgrounds_and_labels(int model_id){

		// Nothing happens for other ids: no clips, labels or skins are loaded for them.
		if(model_id==0){

			//////////////////////////////////////////////////////////STEP 5 - Animation Data

			//load up the name and buttons of the animations
			load_button_names_and_animations_of_spinosaurus();


			////////////////////////////////////////////////////////STEP 8 - SKIN/BODY SETTINGS overrides

			//here is where you change the names of the skins, see the skin function for how to describe the texture maps
			load_skin_options_of_spinosaurus ();
			// Rebuilds the same platform and background lists that get_main_menu_info already
			// loaded, using the same fixed counts.
			load_background_and_platform_options_of_dinosaurs ();
			// Runs after the skin tables are filled, so it acts on the final skin setup.
			ModelCard.disable_all_skin_buttons_we_dont_need ();

		}

		//end of I0 choice
	}

	/// <summary>
	/// The first index of the materials table is the body part (only row 0, "SpinosaurusLOD1") and
	/// the second is the skin choice. A 14th skin means widening the 13 and adding a path.
	/// </summary>
	public static void load_skin_options_of_spinosaurus(){
		//size, skin option
		ModelCard.skin_option_1_materials = new string[1,13];
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/"+"mat_spino_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/"+"mat_spino_1";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/"+"mat_spino_2";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/"+"mat_spino_3";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/"+"mat_spino_4";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/"+"mat_spino_5";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/"+"mat_spino_6";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/"+"mat_spino_7";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/"+"mat_spino_8";
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/"+"mat_spino_9";
		ModelCard.skin_option_1_materials [0, 10] = "Materials_Models/"+"mat_spino_10";
		ModelCard.skin_option_1_materials [0, 11] = "Materials_Models/"+"mat_spino_gold";
		ModelCard.skin_option_1_materials [0, 12] = "Materials_Models/"+"mat_silhouette";

		//thumbs for the 1st skin option
		ModelCard.load_skin_1_thumbs ("img_thumb_skin_");

	}

	/// <summary>
	/// Each begin call receives the exact number of entries that follow it: 8 platforms, 5
	/// background images and 4 skyboxes. Add or remove an entry and that count must change with it.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs(){

		ModelCard.set_platform_begin (8);
		ModelCard.set_platform ("water"); //we add water only for applicable models
		ModelCard.set_platform ("grass");
		ModelCard.set_platform ("dirt");
		ModelCard.set_platform ("hardwood");
		ModelCard.set_platform ("tile");
		ModelCard.set_platform ("crackedearth");
		ModelCard.set_platform ("rocky");
		ModelCard.set_platform ("roots");
		ModelCard.set_platform_end ();
		ModelCard.set_background_sprite_begin (5);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image ("space");
		ModelCard.set_background_image ("spotlight");
		ModelCard.set_background_image ("pfeiss");
		ModelCard.set_background_image ("redwoods");

		ModelCard.set_background_sprite_end ();
		ModelCard.set_background_skybox_begin (4);

		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox("muirwood");
		ModelCard.set_background_skybox_end ();


	}



	/// <summary>
	/// The array size, number_of_clips and the set_ani_name_label calls all count 21. A 22nd call
	/// without raising both numbers throws IndexOutOfRangeException at animation_name[21].
	/// </summary>
	void load_button_names_and_animations_of_spinosaurus(){

		//create our list
		ModelCard.animation_name = new string[21];
		//create a local count variable to pass to the set function
		ModelCard.number_of_clips = 21;


		//is from the animation no mater how many effects is happening in a certain part of the refresh cycle
		A_Game_Loop.persistant.animation_frame = 0.031f; // the frame of the refresh cycle to reveal update changes

		// Clip 0 is "idle", the first name written below, so playback starts on the idle clip.
		A_Game_Loop.persistant.animation_current_clip = 0;




		// Reset before filling, because set_ani_name_label writes at animation_index and this
		// method can run more than once.
		animation_index = 0;



	

		set_ani_name_label("idle","Idle");
		set_ani_name_label("idleLookLeft","Idle Look Left");
		set_ani_name_label("idleLookRight","Idle Look Right");
		set_ani_name_label("roar1","Roaring 1");
		set_ani_name_label("roar2","Roaring 2");
		set_ani_name_label("threatning","Threaten");
		set_ani_name_label("eat","Eat");
		set_ani_name_label("walk","Walk");
		set_ani_name_label("run","Run");
		set_ani_name_label("turnLeft","Turn Left");
		set_ani_name_label("turnRight","Turn Right");
		set_ani_name_label("headPush","Head Swipe");
		set_ani_name_label("attackHigh1","High Attack 1");
		set_ani_name_label("attackHigh2","High Attack 2");
		set_ani_name_label("attackLow1","Low Attack 1");
		set_ani_name_label("attackLow2","Low Attack 2");
		set_ani_name_label("hitChest","Hit Chest");
		set_ani_name_label("hitHead","Hit Head");
		set_ani_name_label("stun","Stunned");
		set_ani_name_label("die1","Death 1");
		set_ani_name_label("die2","Death 2");


		//disable the buttons we don't use
		ModelCard.disable_the_rest_of_buttons_starting_with (animation_index);


	}

	//this function sets the animation clip name and the label of its button
	void set_ani_name_label(string code_name, string label_name){
		// Writes at the current index, then posts the label to the matching button, then advances.
		// For example, "idle" goes into slot 0 and its label goes to lbl_anim_0.
		ModelCard.animation_name [animation_index] = code_name;
		
		// The scene needs an active object named lbl_anim_0 through lbl_anim_20 with a Text
		// component. GameObject.Find returns null for missing or inactive objects, and
		// GetComponent on that null throws.
		GameObject.Find ("lbl_anim_" + animation_index).GetComponent<Text> ().text = label_name;
		animation_index++;
	}


	//this function sets both the bone name to follow, the name in the menu, and the axis
	void set_body_part_names_and_order_of_spinosaurus(){

		/////////////////////////////////BONES

		//how mand bones are in this skeleton
		ModelCard.number_of_bones(61);


		//what bone do we assume is at the top of the model that is not one of the buttons in the below list?
		ModelCard.body_origin_index = 2;





		///card info legend
		///card_name(menu_label, aroow1, arrow2, arrow3, bind_pose_index);


	


		ModelCard.set_bone("hip","Pelvis",0,2,1,-3);
		// All set_bone calls together number 61, which matches number_of_bones(61); keep that
		// count in step when adding or removing bones.
		ModelCard.set_bone("spine2","Spine",0,2,1,-1);
		ModelCard.set_bone("spine3","Shoulder Girdle",1,2,0,-1);
		ModelCard.set_bone("neck1","Neck Base",0,2,1,-1);
		ModelCard.set_bone("neck2","Neck",2,0,1,-1);
		ModelCard.set_bone("head","Head",2,0,1,-1);
		ModelCard.set_bone("jaw","Jaw",0,2,1,5);
		ModelCard.set_bone("tongue1","Tongue Base",0,2,1,-1);
		ModelCard.set_bone("tongue2","Tongue 1",0,2,1,-1);
		ModelCard.set_bone("tonguet3","Tongue 2",0,2,1,-1);
		ModelCard.set_bone("tongue4","Tongue 3",0,2,1,-1);
		ModelCard.set_bone("tongue5","Tongue Tip",0,2,1,-1);
		ModelCard.set_bone("left_eye","Left Eye",0,2,1,-1);
		ModelCard.set_bone("right_eye","Right Eye",0,2,1,-1);

		// Bone names are matched against the model's bones by exact string, spaces and spelling
		// included, so they are passed as they stand.
		ModelCard.set_bone("left_arm","Left Shoulder",0,2,1,-1);
		ModelCard.set_bone("lef_forearm","Left Elbow",0,2,1,5);
		ModelCard.set_bone("left_hand","Left Wrist",1,0,2,-1);
		ModelCard.set_bone("left_finger11","Left Finger",0,2,1,-1);
		ModelCard.set_bone("left_finger12","Left Finger",0,2,1,5);
		ModelCard.set_bone("left_finger21","Left Finger",0,2,1,-1);
		ModelCard.set_bone("left_finger22","Left Finger",0,2,1,5);
		ModelCard.set_bone("left_finger31","Left Finger",0,2,1,-1);
		ModelCard.set_bone("left_finger32","Left Finger",0,2,1,5);

		ModelCard.set_bone("right_arm","Right Shoulder",0,2,1,-1);
		ModelCard.set_bone("lef_forearm 1","Right Elbow",0,2,1,5);
		ModelCard.set_bone("right_hand","Right Wrist",1,0,2,-1);
		ModelCard.set_bone("right_finger11","Right Finger",0,2,1,-1);
		ModelCard.set_bone("right_finger12","Right Finger",0,2,1,5);
		ModelCard.set_bone("right_finger21","Right Finger",0,2,1,-1);
		ModelCard.set_bone("right_finger22","Right Finger",0,2,1,5);
		ModelCard.set_bone("right_finger31","Right Finger",0,2,1,-1);
		ModelCard.set_bone("right_finger32","Right Finger",0,2,1,5);

		//lefts
		ModelCard.set_bone("left_leg","Left Thigh",0,2,1,-1);
		// Knees pass 2 as the last argument, while the elbows, jaw, outer finger joints and toes
		// pass 5.
		ModelCard.set_bone("left_tibia","Left Knee",0,2,1,2);
		ModelCard.set_bone("left_ankle","Left Ankle",0,2,1,-1);
		ModelCard.set_bone("left_feet","Left Toes",0,2,1,-1);
		ModelCard.set_bone("left_feetFing11","Toe 1",0,2,1,5);
		ModelCard.set_bone("left_feetFing12","Toe 1 Tip",0,2,1,5);
		ModelCard.set_bone("left_feetFing21","Toe 2",0,2,1,5);

		ModelCard.set_bone("left_feetFing22","Toe 2 Tip",0,2,1,5);
		ModelCard.set_bone("left_feetFing41","Toe 3",0,2,1,5);

		ModelCard.set_bone("left_feetFing23","Toe 3 Tip",0,2,1,5);


		ModelCard.set_bone ("right_leg", "Right Thigh", 0, 2, 1, -1);
		ModelCard.set_bone ("right_tibia", "Right Knee", 0, 2, 1, 2);
		ModelCard.set_bone ("right_ankle", "Right Ankle", 0, 2, 1, -1);
		ModelCard.set_bone ("right_feet", "Right Toes", 0, 2, 1, -1);
		ModelCard.set_bone ("right_feetFing11", "Toe 1", 0, 2, 1, 5);
		ModelCard.set_bone ("right_feetFing12", "Toe 1 Tip", 0, 2, 1, 5);
		ModelCard.set_bone ("right_feetFing21", "Toe 2", 0, 2, 1, 5);

		ModelCard.set_bone ("right_feetFing22", "Toe 2 Tip", 0, 2, 1, 5);
		ModelCard.set_bone ("right_feetFing31", "Toe 3", 0, 2, 1, 5);
		ModelCard.set_bone ("right_feetFing32", "Toe 3 Tip", 0, 2, 1, 5);






		ModelCard.set_bone("Tail1","Tail Base",0,2,1,-1);
		ModelCard.set_bone("tail2","Tail 1",0,2,1,-1);
		ModelCard.set_bone("tail3","Tail 2",0,2,1,-1);
		ModelCard.set_bone("tail4","Tail 3",0,2,1,-1);
		ModelCard.set_bone("tail5","Tail Tip",0,2,1,-1);



		// The fin bones pass 0 in both the second and third axis slots and -2 as the last
		// argument; no other bone uses either pattern.
		ModelCard.set_bone("sail1","Spine Fin 1",2,0,0,-2);
		ModelCard.set_bone("sail3","Spine Fin 2",2,0,0,-2);
		ModelCard.set_bone("sail5","Spine Fin 3",2,0,0,-2);
		ModelCard.set_bone("sail6","Spine Fin 4",2,0,0,-2);

	}




}
