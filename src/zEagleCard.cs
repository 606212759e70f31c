/*
 * Supplies the configuration for a single-model eagle mannequin by writing static fields on
 * ModelCard and calling its setup helpers. The static persistant reference keeps one instance
 * alive across scene loads. get_main_menu_info fills in menu-level settings.
 * load_model_default_info and load_animations_skins_backgrounds_and_labels take a model id: id 0
 * gets the eagle data, and any other id falls back to ModelCard's defaults. The field c is state
 * shared by load_button_names_and_animations_of_eagle and set_ani_name_label, counting how many
 * animation slots have been filled.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.Purchasing;

public class zEagleCard : MonoBehaviour {
	/// <summary>
	/// Static handle to the instance that won the Awake check, so other code can reach it without a
	/// scene lookup.
	/// </summary>
	public static zEagleCard persistant;

	/// <summary>
	/// Next free animation slot, used as both the array index and the label suffix in
	/// set_ani_name_label; it only holds a meaningful value during
	/// load_button_names_and_animations_of_eagle, which resets it to 0.
	/// </summary>
	int c;

	/// <summary>
	/// Keeps a single instance across scene loads: the first object to wake claims persistant, and
	/// any later copy destroys its own game object.
	/// </summary>
	void Awake()
	{
		if(!persistant) persistant = this;
		else Destroy(gameObject);
		DontDestroyOnLoad(gameObject);
	}

	void Start()
	{
	}

	void Update()
	{
	}
	
	/// <summary>
	/// Product identifiers exposed as compile-time constants, so other code can refer to them as
	/// zEagleCard.iap_full_version, iap_skins and iap_animations.
	/// </summary>
	public const string iap_full_version = "com.mivomex.eaglemannequin.fullversion";
	public const string iap_skins = "com.mivomex.eaglemannequin.skins";
	public const string iap_animations = "com.mivomex.eaglemannequin.animations";
	
	/// <summary>
	/// Writes the menu-level app settings into ModelCard's static fields, then registers the
	/// credits and the shared background and platform lists.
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
		
		ModelCard.app_title = "Eagle Mannequin";
		ModelCard.app_description = "Adjustable 3D Eagle for Drawing.";
		
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";
		
		// One model is declared, which matches the single prefab path below and the model_id 0
		// branches in the other loaders.
		ModelCard.number_of_models = 1;
		
		ModelCard.choose_model_screen_title = "Choose an Eagle!";
		
		ModelCard.model_prefab_name = new string[1];
		ModelCard.model_prefab_name[0] = "Models/Model_BaldEagle_realsize";
		
		// Credit entries are added between credit_start and credit_end; the background and
		// platform lists are also loaded inside that bracket.
		ModelCard.credit_start(15);
		
			ModelCard.credit_add("Bald Eagle","Sam Example","https://www.assetstore.unity3d.com/#!/content/64924?aid=AFFILIATE_ID",90f,90f,"Materials_Models/Thumbs/eagle_thumb_skin_1");
			
			load_background_and_platform_options_of_eagle();
		
		ModelCard.credit_end();
	}
	
	/// <summary>
	/// Sets the starting pose, camera, skin, platform, background and light defaults for the chosen
	/// model, then registers its bones; ids other than 0 get ModelCard's generic defaults.
	/// </summary>
	public void load_model_default_info(int model_id)
	{
		if(model_id == 0)
		{
			ModelCard.model_name = "Bald Eagle";
			
			ModelCard.starting_position = new Vector3(0f,0f,0f);
			// A 180 degree turn about Y makes the model face the opposite way from its imported
			// orientation.
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f,180f,0f));
			ModelCard.default_camera_position = new Vector3(-17.73f,-1.15f,-11.90f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(-6.99f,56.0f,0.0f));
			ModelCard.default_camera_fov = 10.35f;
			
			
			ModelCard.uses_skin_option_1 = true; 
			ModelCard.skin_option_1_label_name = "Feathers";
			ModelCard.default_skin_option_1 = 1;
			// Two body part entries, matching the first dimension of skin_option_1_materials (2
			// rows by 7 columns) set in load_skin_options_of_eagle.
			ModelCard.skin_option_1_bodypart_name = new string[2];
			ModelCard.skin_option_1_bodypart_name[0] = "BaldEagleLOD0";
			ModelCard.skin_option_1_bodypart_name[1] = "BaldEagleLOD0";
			
			ModelCard.uses_skin_option_2 = false;
			
			ModelCard.uses_skin_option_3 = false;
			
			
			ModelCard.uses_platform_options = true;
			ModelCard.default_platform = -1;
			
			ModelCard.default_background = 24;
			
			// Of the four lights, only light 1 is at full intensity and light 3 gets a faint 0.13;
			// lights 0 and 2 are off.
			ModelCard.default_light_0_intensity = 0.0f;
			ModelCard.default_light_1_intensity = 1.0f;
			ModelCard.default_light_2_intensity = 0.0f;
			ModelCard.default_light_3_intensity = 0.13f;
			
			// Bones are registered only on the eagle branch; the else branch relies on
			// load_default_values alone.
			set_body_part_names_and_order_of_eagle();
		}else
		{
			ModelCard.load_default_values();
		}
	}
	
	/// <summary>
	/// Fills the animation list and button labels, the skin materials and the background and
	/// platform lists for model 0; other ids go to ModelCard's default loader.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		if(model_id == 0)
		{
			load_button_names_and_animations_of_eagle();
			
			load_skin_options_of_eagle();
			
			
			load_background_and_platform_options_of_eagle();
		}else
		{
			ModelCard.load_default_animations_skins_backgrounds();
		}
	}
	
	/// <summary>
	/// Registers seven material variants for each of the two rows, row 0 with body materials and
	/// row 1 with feather materials, with column k of one row paired with column k of the other;
	/// the paths are Resources-style strings under Materials_Models.
	/// </summary>
	void load_skin_options_of_eagle()
	{
			ModelCard.skin_option_1_materials = new string[2,7];
			ModelCard.skin_option_1_materials[0,0] = "Materials_Models/eagle_mat_body_white";
			ModelCard.skin_option_1_materials[0,1] = "Materials_Models/eagle_mat_body_normal";
			ModelCard.skin_option_1_materials[0,2] = "Materials_Models/eagle_mat_body_normal_shiny";
			ModelCard.skin_option_1_materials[0,3] = "Materials_Models/eagle_mat_body_black_and_white";
			ModelCard.skin_option_1_materials[0,4] = "Materials_Models/eagle_mat_body_silver";
			ModelCard.skin_option_1_materials[0,5] = "Materials_Models/eagle_mat_body_gold";
			ModelCard.skin_option_1_materials[0,6] = "Materials_Models/eagle_mat_body_silhouette";
			
			ModelCard.skin_option_1_materials[1,0] = "Materials_Models/eagle_mat_feather_white";
			ModelCard.skin_option_1_materials[1,1] = "Materials_Models/eagle_mat_feather_normal";
			ModelCard.skin_option_1_materials[1,2] = "Materials_Models/eagle_mat_feather_normal_shiny";
			ModelCard.skin_option_1_materials[1,3] = "Materials_Models/eagle_mat_feather_black_and_white";
			ModelCard.skin_option_1_materials[1,4] = "Materials_Models/eagle_mat_feather_silver";
			ModelCard.skin_option_1_materials[1,5] = "Materials_Models/eagle_mat_feather_gold";
			ModelCard.skin_option_1_materials[1,6] = "Materials_Models/eagle_mat_feather_silhouette";
			
			// Thumbnails are looked up by this prefix; the credits entry in get_main_menu_info
			// uses a thumbnail path with the same prefix.
			ModelCard.load_skin_1_thumbs("eagle_thumb_skin_");
			
			// Runs after the materials are set, so it can see how many skin options the eagle
			// actually fills.
			ModelCard.disable_all_skin_buttons_we_dont_need();
	}
	
	
	/// <summary>
	/// Called both from get_main_menu_info and from load_animations_skins_backgrounds_and_labels,
	/// so the same lists are set up in either path.
	/// </summary>
	void load_background_and_platform_options_of_eagle()
	{
			// Each begin call gets the number of entries that follow it: 7 platforms here, and 5
			// images and 5 skyboxes below. Keep each count in step with its list when adding or
			// removing entries.
			ModelCard.set_platform_begin(7);
			ModelCard.set_platform("grass");
			ModelCard.set_platform("dirt");
			ModelCard.set_platform("hardwood");
			ModelCard.set_platform("tile");
			ModelCard.set_platform("crackedearth");
			ModelCard.set_platform("rocky");
			ModelCard.set_platform("roots");
			ModelCard.set_platform_end();
			
			ModelCard.set_background_sprite_begin(5);

			ModelCard.set_background_image("cloudysky");
			ModelCard.set_background_image("space");
			ModelCard.set_background_image("spotlight");
			ModelCard.set_background_image("mountainforest");
			ModelCard.set_background_image("sunsetlake");
			
			ModelCard.set_background_sprite_end();
			
			ModelCard.set_background_skybox_begin(5);

			ModelCard.set_background_skybox("basic_blue");
			ModelCard.set_background_skybox("basic_grass");
			ModelCard.set_background_skybox("basic_sand");
			ModelCard.set_background_skybox("sunsetmountain");
			ModelCard.set_background_skybox("alpenroses");
			
			ModelCard.set_background_skybox_end();
	}
	
	/// <summary>
	/// Maps each animation slot to a clip name and a visible button label, then resets playback to
	/// clip 0.
	/// </summary>
	void load_button_names_and_animations_of_eagle()
	{
		// The array size, number_of_clips and the number of set_ani_name_label calls below are all
		// 44. Adding a call without growing the array throws IndexOutOfRangeException on the 45th.
		ModelCard.animation_name = new string[44];
		
			ModelCard.number_of_clips = 44;
			

			// Points the game loop at the first clip so playback does not keep an index left over
			// from the previous model.
			A_Game_Loop.persistant.animation_frame = 0.0001f;
			A_Game_Loop.persistant.animation_current_clip = 0;
			
			// Must be reset before the first set_ani_name_label call, otherwise the slots and
			// labels would continue from a previous load.
			c = 0;
			
			set_ani_name_label ("Flap1", "Flying");
			 set_ani_name_label ("FlapLeft", "Flying Left");
			 set_ani_name_label ("FlapRight", "Flying Right");
			 set_ani_name_label ("FlapUp", "Flying Up");
			 set_ani_name_label ("FlapDown", "Flying Down");
			 set_ani_name_label ("FlapAttack", "Flying Strike");
			 set_ani_name_label ("FlapBeakAttack", "Flying Bite");
			 set_ani_name_label ("GlideForward", "Soaring");
			 set_ani_name_label ("GlideLookAround", "Soar Look Around");
			 set_ani_name_label ("GlideLeft", "Soaring Left");
			 set_ani_name_label ("GlideRight", "Soaring Right");
			 set_ani_name_label ("GlideUp", "Soaring Up");
			 set_ani_name_label ("GlideDown", "Soaring Down");
			 set_ani_name_label ("Soar", "Takeoff");
			 set_ani_name_label ("GlideFall", "Floating Down");
			 set_ani_name_label ("GlideAttack", "Soaring Strike");
			 set_ani_name_label ("GlideBeakAttack", "Soaring Bite");
			 set_ani_name_label ("Hover", "Hover");
			 set_ani_name_label ("HoverLeft", "Hovering Left");
			 set_ani_name_label ("HoverRight", "Hovering Right");
			 set_ani_name_label ("HoverUp", "Hovering Up");
			 set_ani_name_label ("HoverDown", "Hovering Down");
			 set_ani_name_label ("HoverAttack", "Hovering Strike");
			 set_ani_name_label ("HoverBeakAttack", "Hovering Bite");
			 set_ani_name_label ("WalkRightFootSoar", "Takeoff Hover");
			 set_ani_name_label ("Landing", "Landing");
			 set_ani_name_label ("Idle2", "Stand Look Around");
			 set_ani_name_label ("Eat2", "Eat");
			 set_ani_name_label ("GroomingTail", "Groom Tail");
			 set_ani_name_label ("Grooming", "Groom Wing");
			 set_ani_name_label ("StandBeakAttack", "Standing Bite");
			 set_ani_name_label ("StandFlap", "Standing Flap");
			 set_ani_name_label ("Call", "Call");
			 set_ani_name_label ("Sleep", "Sleep");
			 set_ani_name_label ("WalkForward", "Walk Forward");
			 set_ani_name_label ("WalkLeft", "Walk Left");
			 set_ani_name_label ("WalkRight", "Walk Right");
			 set_ani_name_label ("JumpForward", "Jump Forward");
			 set_ani_name_label ("RunSoarLeftFoot", "Running Takeoff");
			 set_ani_name_label ("LandingOnTree", "Landing on Tree");
			 set_ani_name_label ("CallOnTree", "Call on Tree");
			 set_ani_name_label ("LookAroundOnTree", "Survey on Tree");
			 set_ani_name_label ("GroomingOnTree", "Groom on Tree");
			 set_ani_name_label ("SoarFromTree", "Takeoff from Tree");
			
			// After the 44 calls c is 44, so every button from lbl_anim_44 onward is handed to
			// ModelCard to disable.
			ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	/// <summary>
	/// Stores the clip name at slot c and writes the label to the scene object lbl_anim_c. For
	/// example, the first call fills slot 0 and the label on lbl_anim_0, then moves c to 1.
	/// </summary>
	void set_ani_name_label(string code_name,string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		// Needs a scene object with this exact name and a Text component. GameObject.Find returns
		// null when there is none, and the chained GetComponent call then throws.
		GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		c++;
	}
	
	/// <summary>
	/// Declares 55 bones and registers exactly 55 set_bone calls, each with a rig name, a display
	/// label and four numeric arguments.
	/// </summary>
	void set_body_part_names_and_order_of_eagle()
	{
		ModelCard.number_of_bones(55);
		// Pelvis is the first bone registered, at position 0, which is the value given here.
		ModelCard.body_origin_index = 0;

			// Pelvis is the only bone whose first numeric argument is 2 and whose third is 1;
			// every other bone uses 1 and 2.
			ModelCard.set_bone ("Pelvis", 				"Pelvis", 2, 0, 1, -1);					
			ModelCard.set_bone ("Spline.1", 			"Spine 1", 1, 0, 2, -1);																
			ModelCard.set_bone ("Spine.2", 				"Spine 2", 1, 0, 2, -1);																
			ModelCard.set_bone ("L_Coracoid", 			"Left Coracoid", 1, 0, 2, -1);										
			ModelCard.set_bone ("L_Humerus", 			"Left Humerus", 1, 0, 2, -1);			
			ModelCard.set_bone ("L_Ulna", 				"Left Ulna", 1, 0, 2, -1);				
			ModelCard.set_bone ("L_Metacarpus", 		"Left Metacarpus", 1, 0, 2, -1);		
			ModelCard.set_bone ("L_BasalPhalanx", 		"Left Basal Phalanx", 1, 0, 2, -1);		
			ModelCard.set_bone ("R_Coracoid", 			"Right Coracoid", 1, 0, 2, -1);											
			ModelCard.set_bone ("R_Humerus", 			"Right Humerus", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_Ulna", 				"Right Ulna", 1, 0, 2, -1);				
			ModelCard.set_bone ("R_Metacarpus", 		"Right Metacarpus", 1, 0, 2, -1);		
			ModelCard.set_bone ("R_BasalPhalanx", 		"Right Basal Phalanx", 1, 0, 2, -1);	
			ModelCard.set_bone ("Spine.3", 				"Spine 3", 1, 0, 2, -1);				
			ModelCard.set_bone ("Neck.1", 				"Neck 1", 1, 0, 2, -1);					
			ModelCard.set_bone ("Neck.2", 				"Neck 2", 1, 0, 2, -1);																	
			ModelCard.set_bone ("Neck..3", 				"Neck 3", 1, 0, 2, -1);					
			ModelCard.set_bone ("Head", 				"Head", 1, 0, 2, -1);					
			// Beak and all toe and talon bones pass 0 as the last argument, while the rest pass
			// -1.
			ModelCard.set_bone ("Beak", 				"Beak", 1, 0, 2, 0);						
			ModelCard.set_bone ("Tongue.1", 			"Tongue", 1, 0, 2, -1);					
			ModelCard.set_bone ("Tail.1", 				"Tail", 1, 0, 2, -1);					
			ModelCard.set_bone ("L_Femur", 				"Left Femur", 1, 0, 2, -1);				
			ModelCard.set_bone ("L_Tibia", 				"Left Tibia", 1, 0, 2, -1);				
			ModelCard.set_bone ("L_Tarsus.1", 			"Left Tarsus", 1, 0, 2, -1);			
			ModelCard.set_bone ("L_Tarsus.2", 			"Left Tarsus 2", 1, 0, 2, -1);										
			// Left and right foot bones reuse the same display labels, for example Hind Toe
			// appears on both sides.
			ModelCard.set_bone ("L.Digit.1.1", 			"Hind Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("L.Digit.1_2", 			"Hind Talon", 1, 0, 2, 0);							
			ModelCard.set_bone ("L.Digit.2.1", 			"Left Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("L.Digit.2.2", 			"Left Talon", 1, 0, 2, 0);								
			ModelCard.set_bone ("L.Digit.3.1", 			"Middle Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("L.Digit.3.2", 			"Middle Toe 2", 1, 0, 2, 0);			
			ModelCard.set_bone ("L.Digit.3.3", 			"Middle Talon", 1, 0, 2, 0);			
			ModelCard.set_bone ("L.Digit.4.1", 			"Right Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("L.Digit.4.2", 			"Right Talon", 1, 0, 2, 0);				
			ModelCard.set_bone ("R_Femur", 				"Right Femur", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_Tibia", 				"Right Tibia", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_Tarsus.1", 			"Right Tarsus", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_Tarsus.2", 			"Right Tarsus 2", 1, 0, 2, -1);										
			ModelCard.set_bone ("R.Digit.1.1", 			"Hind Toe", 1, 0, 2, 0) ;				
			ModelCard.set_bone ("R.Digit.1.2", 			"Hind Talon", 1, 0, 2, 0);								
			ModelCard.set_bone ("R.Digit.2.1", 			"Left Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("R.Digit.2.2", 			"Left Talon", 1, 0, 2, 0);									
			ModelCard.set_bone ("R.Digit.3.1", 			"Middle Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("R.Digit.3.2", 			"Middle Toe 2", 1, 0, 2, 0);			
			ModelCard.set_bone ("R.Digit.3.3", 			"Middle Talon", 1, 0, 2, 0);			
			ModelCard.set_bone ("R.Digit.4.1", 			"Right Toe", 1, 0, 2, 0);				
			ModelCard.set_bone ("R.Digit.4.2",			"Right Talon", 1, 0, 2, 0);				
			// Eyelid and eye bones are registered for the right side first, then the left, each in
			// the same order of upper lid, lower lid, third lid and eye.
			ModelCard.set_bone ("R_UpperEyeLid", 		"Right Eye Brow", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_LowerEyelid",		"Lower Eye Lid", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_ThirdEyelid",		"Right Eye Lid", 1, 0, 2, -1);			
			ModelCard.set_bone ("R_Eye", 				"Right Eye", 1, 0, 2, -1);				
			ModelCard.set_bone ("L_UpperEyeLid", 		"Left Eye Brow", 1, 0, 2, -1);			
			ModelCard.set_bone ("L_LowerEyelid", 		"Lower Eye Lid", 1, 0, 2, -1);			
			ModelCard.set_bone ("L_ThirdEyelid", 		"Left Eye Lid", 1, 0, 2, -1);			
			ModelCard.set_bone ("L_Eye", 				"Left Eye", 1, 0, 2, -1);				
				
	}
	
}
