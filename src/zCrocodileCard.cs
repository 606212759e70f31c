/*
 * Supplies the crocodile settings by writing them straight into ModelCard's static members and the
 * A_Game_Loop singleton. get_main_menu_info runs before any model is chosen and fills in the
 * titles, the two model buttons, the credits and the backdrop lists. Once a model id is picked,
 * load_model_default_info sets that model's pose, camera, skin slots, lights and bone list.
 * load_animations_skins_backgrounds_and_labels then fills its animation buttons, skin materials
 * and backdrops. The field c is a cursor shared by the two animation loaders and
 * set_ani_name_label, so those loaders must never interleave.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Purchasing;

/// <summary>
/// Keeps no model data itself beyond the cursor c, so calling a loader for another model overwrites
/// whatever the previous model left in ModelCard.
/// </summary>
public class zCrocodileCard : MonoBehaviour {
    
    /// <summary>
    /// Assigned by the first instance to run Awake and not changed after that.
    /// </summary>
    public static zCrocodileCard persistant;
    
	/// <summary>
	/// Slot for the next animation. set_ani_name_label writes at this index and then advances it,
	/// and each animation loader resets it to 0 before its first call.
	/// </summary>
	private int c;

    public const string iap_full_version = "com.mivomex.crocodilemannequin.fullversion";
 
    /// <summary>
    /// Keeps one instance: the first to wake claims persistant, and any later copy destroys its own
    /// GameObject.
    /// </summary>
    void Awake(){
        if(!persistant){
            persistant = this;
        }
        else{
            Destroy(this.gameObject);
        }
        // Marks the GameObject to survive scene loads, so the instance stored in persistant stays
        // reachable when scenes change.
        DontDestroyOnLoad(this.gameObject);
    }
    
	void Start () {
		
	}

	void Update () {
		
	}
    
    /// <summary>
    /// Fills everything the menu needs while no model id exists yet: the app flags and text, then
    /// the model buttons, then the credits. The backdrop lists are loaded inside the credit
    /// bracket, before credit_end.
    /// </summary>
    public void get_main_menu_info(){
    //There is certain info we need BEFORE the user selects a model,
	//so we load that here
		
        ModelCard.platform_type = 0;//0: amazon and googleplay, 1: amazon only, 2:googleplay only
        // Switches in-app purchases and water on and the split test and trial off for the whole
        // app. load_model_default_info sets uses_water again for each model.
        ModelCard.contains_in_app_purchases = true;
        ModelCard.activate_split_test = false;
        ModelCard.contains_trial = false;
        ModelCard.uses_water = true;

		ModelCard.uses_skin_showcase = true;
		ModelCard.uses_animation_showcase = true;
        
        ModelCard.app_title = "Crocodile Mannequin";
		ModelCard.app_subject = "Crocodiles";
		ModelCard.app_description= "Adjustable 3D Crocodiles for Artists.";
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000";
		
		// number_of_models, the length of model_prefab_name and the model_select_add indexes 0 and
		// 1 must all agree. A third crocodile would need all three raised and a new case in both
		// switch methods below.
		ModelCard.number_of_models = 2;
        ModelCard.choose_model_screen_title="Choose a Crocodile!";
		ModelCard.model_prefab_name = new string[2];
		ModelCard.model_prefab_name[0] ="Models/3dx_js_crocodile"; 
		ModelCard.model_prefab_name[1] ="Models/3dx_proto_crocodile";

        //change how the buttons fit the panel
		GameObject.Find("grid_model_content_size").GetComponent<HorizontalLayoutGroup>().padding  = new RectOffset(150,15,2,5);

		// Arguments are the button index, its label, a thumbnail resource path, a number and a
		// Vector2. Both buttons share 250 and 200 by 120.
		ModelCard.model_select_add(0,"Nile Crocodile","Model_Resources/img_thumb_nilecroc",250,new Vector2(200,120));
		ModelCard.model_select_add(1,"Mugger Crocodile","Model_Resources/img_thumb_muggercroc",250,new Vector2(200,120));
        ModelCard.disable_the_rest_of_model_select_buttons();
		
		//THIRDPARTY CONTENT USED:
		//animation and sound licenses:
		ModelCard.credit_start(15);//start at an offest of how many credits already there were
		
		// Each credit gives the model label, the asset author, the store page, two sizes and the
		// same thumbnail the model button uses.
		ModelCard.credit_add("Nile Crocodile","Sam Example","https://assetstore.unity.com/packages/3d/characters/animals/complete-sample-animals-pack-64924?aid=YOUR_AFFILIATE_ID",150,90,"Model_Resources/img_thumb_nilecroc");
		ModelCard.credit_add("Mugger Crocodile","Protofactor","https://assetstore.unity.com/packages/3d/characters/animals/animals-full-pack-5032?aid=YOUR_AFFILIATE_ID",150,90,"Model_Resources/img_thumb_muggercroc");

        // Also called by load_animations_skins_backgrounds_and_labels after a model is chosen, so
        // the lists are filled for the menu and filled again per model.
        load_background_and_platform_options_of_crocodiles();

		ModelCard.credit_end();
	}

    
    /// <summary>
    /// Writes one model's start values into ModelCard: id 0 gives the Nile crocodile, id 1 the
    /// Mugger, and any other id falls back to ModelCard.load_default_values with no bone list set
    /// here. For example, id 1 puts the model at the origin turned -90 degrees about Y, the camera
    /// at (-10.04, 2.51, 5.20) with field of view 13.87, and selects platform 5 and background 24.
    /// </summary>
    public void load_model_default_info(int model_id){
    //After the user selects a model, do this to load up 
		switch (model_id){
			
			case 0:
			ModelCard.model_name = "Nile Crocodile";//changes the panel that is active
			ModelCard.starting_position = new Vector3(0f,0f,0f);
            // Euler(0,-90,0) is a quarter turn about the vertical axis, and both crocodiles use
            // it.
            ModelCard.starting_rotation = Quaternion.Euler (new Vector3(0,-90,0));
			ModelCard.default_camera_position = new Vector3 (-9.51f, 2.86f, 5.78f);
			ModelCard.default_camera_rotation = Quaternion.Euler( new Vector3(12.75f,123.340f,0f));
			ModelCard.default_camera_fov = 13.87f;
    		
            //only the first skin option is used for a crocodile       
			ModelCard.uses_skin_option_1 = true;//and load them 
			ModelCard.number_of_free_skin_option_1 = 1;
			ModelCard.default_skin_option_1 = 1;//+1 for offset 
			// Two entries, both naming the same mesh, to match the two rows of the table built in
			// load_skin_options_of_js_crocodile.
			ModelCard.skin_option_1_bodypart_name = new string[2];
			ModelCard.skin_option_1_bodypart_name[0]="CrocodileMiddlePoly";
			ModelCard.skin_option_1_bodypart_name[1]="CrocodileMiddlePoly";
			ModelCard.uses_skin_option_2 = false;
            ModelCard.uses_skin_option_3 = false;
            
            // Water is offered for this model but starts switched off.
            ModelCard.uses_platform_options = true;
            ModelCard.uses_water=true;
            ModelCard.initial_water_is_on=false;
            ModelCard.default_platform = 6;
			ModelCard.default_background = 23;

            // Only light 0 starts lit, at full intensity, and the other three start at zero; the
            // Mugger uses the same four values.
            ModelCard.default_light_0_intensity = 1.0f;
            ModelCard.default_light_1_intensity = 0.0f;
            ModelCard.default_light_2_intensity = 0.0f;
            ModelCard.default_light_3_intensity = 0.0f;

			// Fills the 76-entry bone list for this mesh. The Mugger case calls its own version
			// because the two rigs use different bone names.
			set_body_part_names_and_order_of_js_crocodile(); 				        
			
			break;
			
			case 1:
			
			ModelCard.model_name = "Mugger Crocodile";
			ModelCard.starting_position = new Vector3(0f,0f,0f);
            ModelCard.starting_rotation = Quaternion.Euler (new Vector3(0,-90,0));
			ModelCard.default_camera_position = new Vector3 (-10.04f, 2.51f, 5.20f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(9.90f,120.40f,0f));
			ModelCard.default_camera_fov = 13.87f;
            			
			ModelCard.uses_skin_option_1 = true;//and load them  
			ModelCard.number_of_free_skin_option_1 = 1;
			ModelCard.default_skin_option_1 =1;//+1 for offset 
			// One entry, matching the single row of the table built in
			// load_skin_options_of_protofactor_crocodile.
			ModelCard.skin_option_1_bodypart_name = new string[1];
			ModelCard.skin_option_1_bodypart_name[0]="SK_Crocodile_LOD0";
			
			ModelCard.uses_skin_option_2 = false;
            ModelCard.uses_skin_option_3 = false;
            
            ModelCard.uses_platform_options = true;
            ModelCard.uses_water=true;
            ModelCard.initial_water_is_on=false;
			ModelCard.default_platform = 5;//Assign a number for a platform texture here
			ModelCard.default_background = 24;

            ModelCard.default_light_0_intensity = 1.0f;
            ModelCard.default_light_1_intensity = 0.0f;
            ModelCard.default_light_2_intensity = 0.0f;
            ModelCard.default_light_3_intensity = 0.0f;

			set_body_part_names_and_order_of_protofactor_crocodile(); 
			
			break;

			// An unknown id gets ModelCard's own defaults and none of the crocodile settings.
			default:
			ModelCard.load_default_values();
			break;
		}
	}
    
    /// <summary>
    /// The step after load_model_default_info for the same model_id. It fills the animation names
    /// and labels and then that model's skin material table; an unknown id skips both. The
    /// backdrops and the skin-button cleanup run for every id, and the cleanup comes last, after
    /// the skin table is in place.
    /// </summary>
    public void load_animations_skins_backgrounds_and_labels (int model_id) {
		//do this last in the awake sequence
        
        switch (model_id){
			
			case 0:
                
                load_button_names_and_animations_of_js_crocodile();
            			//skins are added next           
                load_skin_options_of_js_crocodile();
                
                break;
			case 1:
                
        	    load_button_names_and_animations_of_protofactor_crocodile();
                //skins are added next
                load_skin_options_of_protofactor_crocodile();
            
                break;
			default:
			//do nothing
			break;
		}

        // Refills the platform and backdrop lists already filled on the menu, even for an unknown
        // id.
        load_background_and_platform_options_of_crocodiles();
		
		ModelCard.disable_all_skin_buttons_we_dont_need();	
	}

    /// <summary>
    /// Builds a 2 by 11 table: two rows, as many as skin_option_1_bodypart_name has for this model,
    /// and 11 columns, one per skin choice. Column 0 is the mannequin look and column 10 the
    /// silhouette in both rows. Every cell must be set, because an unset string array element stays
    /// null.
    /// </summary>
    public static void load_skin_options_of_js_crocodile(){

		ModelCard.skin_option_1_materials = new string[2,11];
		ModelCard.skin_option_1_materials[0,0]="Materials_Models/mat_crocodile_mannequin";
		ModelCard.skin_option_1_materials[0,1]="Materials_Models/mat_crocodile_normal";
        ModelCard.skin_option_1_materials[0,2]="Materials_Models/mat_crocodile_normalwet";
        ModelCard.skin_option_1_materials[0,3]="Materials_Models/mat_crocodile_green";
        ModelCard.skin_option_1_materials[0,4]="Materials_Models/mat_crocodile_greenwet";
        ModelCard.skin_option_1_materials[0,5]="Materials_Models/mat_crocodile_dark";
        ModelCard.skin_option_1_materials[0,6]="Materials_Models/mat_crocodile_blue";
        ModelCard.skin_option_1_materials[0,7]="Materials_Models/mat_crocodile_ultragreen";
        ModelCard.skin_option_1_materials[0,8]="Materials_Models/mat_crocodile_yellow";
        ModelCard.skin_option_1_materials[0,9]="Materials_Models/mat_crocodile_gold";
		ModelCard.skin_option_1_materials[0,10]="Materials_Models/mat_silhouette";
        
        // The second row pairs with each column of the first: column 4 is the green wet skin above
        // and the green eye material here, while column 9 and column 10 use the same material in
        // both rows.
        ModelCard.skin_option_1_materials[1,0]="Materials_Models/mat_crocodile_mannequin";
        ModelCard.skin_option_1_materials[1,1]="Materials_Models/mat_crocodile_normaleye";
        ModelCard.skin_option_1_materials[1,2]="Materials_Models/mat_crocodile_normaleye";
        ModelCard.skin_option_1_materials[1,3]="Materials_Models/mat_crocodile_greeneye";
        ModelCard.skin_option_1_materials[1,4]="Materials_Models/mat_crocodile_greeneye";
        ModelCard.skin_option_1_materials[1,5]="Materials_Models/mat_crocodile_darkeye";
        ModelCard.skin_option_1_materials[1,6]="Materials_Models/mat_crocodile_blueeye";
        ModelCard.skin_option_1_materials[1,7]="Materials_Models/mat_crocodile_blueeye";
        ModelCard.skin_option_1_materials[1,8]="Materials_Models/mat_crocodile_yelloweye";
        ModelCard.skin_option_1_materials[1,9]="Materials_Models/mat_crocodile_gold";
        ModelCard.skin_option_1_materials[1,10]="Materials_Models/mat_silhouette";

		// Passes the name prefix for this model's skin thumbnails; the Mugger passes its own
		// prefix.
		ModelCard.load_skin_1_thumbs("img_thumb_skin_jscroc_");

	}
	
	public static void load_skin_options_of_protofactor_crocodile(){

		// A 1 by 7 table: one row for the single body-part name, and seven skins running from the
		// mannequin at column 0 to the silhouette at column 6.
		ModelCard.skin_option_1_materials = new string[1,7];
		ModelCard.skin_option_1_materials[0,0]="Materials_Models/mat_mugger_mannequin";
		ModelCard.skin_option_1_materials[0,1]="Materials_Models/mat_mugger_normal";
        ModelCard.skin_option_1_materials[0,2]="Materials_Models/mat_mugger_wet";
        ModelCard.skin_option_1_materials[0,3]="Materials_Models/mat_mugger_dirty";
        ModelCard.skin_option_1_materials[0,4]="Materials_Models/mat_mugger_dusty";
        ModelCard.skin_option_1_materials[0,5]="Materials_Models/mat_mugger_gold";
		ModelCard.skin_option_1_materials[0,6]="Materials_Models/mat_silhouette";

		ModelCard.load_skin_1_thumbs("img_thumb_skin_protocroc_");

	}
    
    /// <summary>
    /// Each list opens with a begin call given its entry count and closes with an end call. The
    /// counts 7, 5 and 3 equal the number of set calls between them, so adding or removing an entry
    /// means changing the count too. It is static and does not touch c, so it can run from both the
    /// menu and the per-model loader.
    /// </summary>
    public static void load_background_and_platform_options_of_crocodiles(){
        
        ModelCard.set_platform_begin(7);//Set number for methods at the end of this method
        ModelCard.set_platform("water");//Use this foreach platform object image
        ModelCard.set_platform("hardwood");        
        ModelCard.set_platform("tile");
        ModelCard.set_platform("dirt");
        ModelCard.set_platform("crackedearth");
        ModelCard.set_platform("mud");
        ModelCard.set_platform("stonyground");
        ModelCard.set_platform_end();
        
        
        //Load textures and materials for each background and platform type
        ModelCard.set_background_sprite_begin(5);//Set number for methods at the end of this method
        ModelCard.set_background_image("cloudysky");//Use this for each background image
        ModelCard.set_background_image("space");//since we can also use skyboxes for 3d backgrounds
        ModelCard.set_background_image("spotlight");
        ModelCard.set_background_image("rockyriver");
        ModelCard.set_background_image("pond");
        ModelCard.set_background_sprite_end();
        
        // Skyboxes form their own list, with a separate count, after the sprite list is closed.
        ModelCard.set_background_skybox_begin(3);//we still need sprites for thumbnails)
        ModelCard.set_background_skybox("basic_blue");
        ModelCard.set_background_skybox("basic_grass");
        ModelCard.set_background_skybox("basic_sand");
        ModelCard.set_background_skybox_end();
        
    }
    
    /// <summary>
    /// Fills the Nile model's animation slots in button order. number_of_clips and the array length
    /// are both 54, and they must equal the number of set_ani_name_label calls below. The game loop
    /// is first reset to clip 0 at frame 0.5.
    /// </summary>
    private void load_button_names_and_animations_of_js_crocodile () {        
        //automated method
		//Pass in 
		//1.the list of button image thumbnail names (before selected as arrays)
		//objects in the resource folder accessible through Resources.Load()
		//without the .png or other extension
		
		//2.the text as an array for each button that lables the animation and button
		//3.the name of the animation
		
		ModelCard.animation_name = new string[54];
		
		ModelCard.number_of_clips = 54;
		
		
		A_Game_Loop.persistant.animation_frame = 0.5f;//in the middle after button_left_click
		
		
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Restarts the cursor so the first call fills slot 0 and label lbl_anim_0.
		c=0;
		
		// Each call takes the clip name stored in animation_name and the text shown on its button,
		// and the order of calls is the order of the buttons.
		set_ani_name_label("Idle","Idle");
		
		set_ani_name_label("WalkForward","Walk");
		set_ani_name_label("WalkLeft","Walk Turn Left");
		set_ani_name_label("WalkRight","Walk Turn Right");
		set_ani_name_label("TurnLeft","Walk Turn Sharp Left");
		set_ani_name_label("TurnRight","Walk Turn Sharp Right");
		
		set_ani_name_label("Attack","Sideways Bite");
		set_ani_name_label("Hit","Toss Food");
		set_ani_name_label("WalkAttack","Walking Bite");
		
		set_ani_name_label("SitDown","Go To Sleep");
		set_ani_name_label("Sleep","Sleep");
		set_ani_name_label("WakeUp","Wake up");
		
		set_ani_name_label("RollLeft","Roll Left");
		set_ani_name_label("RollRight","Roll Right");
		set_ani_name_label("Rebirth","Roll Upright");
		
		set_ani_name_label("SwimForward","Swim");
		set_ani_name_label("SwimIdle","Waiting in Water...");
		set_ani_name_label("SwimDown","Swim Turn Down");
		set_ani_name_label("SwimLeft","Swim Turn Left");
		set_ani_name_label("SwimRight","Swim Turn Right");
		set_ani_name_label("SwimUp","Swim Turn Up");
		set_ani_name_label("SwimAttack","Swimming Bite");
		set_ani_name_label("SwimRebirth","Water Splash");
		
		set_ani_name_label("SwimStraight","Swimming Glide");
		set_ani_name_label("SwimRollLeft","Swim Roll Left");
		set_ani_name_label("SwimRollLeftDown","Swim Roll Left Down");
		set_ani_name_label("SwimRollLeftTurnLeft","Swim Roll Left Turn Left");
		set_ani_name_label("SwimRollLeftTurnRight","Swim Roll Left Turn Right");
		set_ani_name_label("SwimRollLeftUp","SwimRollLeftUp");
		set_ani_name_label("SwimRollRight","Swim Roll Right");
		set_ani_name_label("SwimRollRightDown","Swim Roll Right Down");
		set_ani_name_label("SwimRollRightTurnLeft","Swim Roll Right Turn Left");
		set_ani_name_label("SwimRollRightTurnRight","Swim Roll Right Turn Right");
		set_ani_name_label("SwimRollRightUp","Swim Roll Right Up");


		set_ani_name_label("WalkBack","Walk Back");
		set_ani_name_label("WalkBackLeft","Walk Back Left");
		set_ani_name_label("WalkBackRight","Walk Back Right");
		set_ani_name_label("WalkBackAttack","Walk Back Bite");

		// The pose entries carry on the same numbering: these thirteen calls, through SwimHit,
		// fill slots 38 to 50.
		set_ani_name_label("SwimRollRightPose","Pose: Swim Roll Right");
		set_ani_name_label("SwimRollLeftPose","Pose: Swim Roll Left");
		set_ani_name_label("RollRightTurnRightPose","Pose: Roll Right Turn Right");
		set_ani_name_label("RollRightTurnLeftPose","Pose: Roll Right Turn Left");
		set_ani_name_label("RollRightTDownPose","Pose: Roll Right Turn Down");
		set_ani_name_label("RollRightUpPose","Pose: Roll Right Turn Up");
		set_ani_name_label("RollLeftTurnRightPose","Pose: Roll Left Turn Right");
		set_ani_name_label("RollLeftTurnLeftPose","Pose: Roll Left Turn Left");
		set_ani_name_label("RollLeftDownPose","Pose: Roll Left Down");
		set_ani_name_label("RollLeftUpPose","Pose: Roll Left Up");
		set_ani_name_label("WalkHit","Walk Get Hit");
		set_ani_name_label("WalkBackHit","Walk Back Hit");
		set_ani_name_label("SwimHit","Swim Get Hit");

		set_ani_name_label("SwimDeath","Swimming Death");
		set_ani_name_label("Float","Dead in water");
		set_ani_name_label("Death","Death");


		// After the last call c is 54, so that is the index passed to the disable helper; for the
		// Mugger the same call gets 14.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
        
    }
	
	/// <summary>
	/// Same pattern with 14 clips. The array length, number_of_clips and the 14 calls must agree,
	/// because a 15th call would throw IndexOutOfRangeException on the array.
	/// </summary>
	private void load_button_names_and_animations_of_protofactor_crocodile (){
        ModelCard.animation_name = new string[14];
        
		ModelCard.number_of_clips = 14;

		A_Game_Loop.persistant.animation_frame = 0.5f;//in the middle after button_left_click
		A_Game_Loop.persistant.animation_current_clip = 0;
		
        c=0;
		
		set_ani_name_label("IdleRest1","Basking");
		set_ani_name_label("Idle","Idle Look Around");
		set_ani_name_label("IdleRest2","Basking 2");
		set_ani_name_label("IdleRest3","Basking 3");
		set_ani_name_label("Walk","Walk");
		set_ani_name_label("Bite","Bite");
		set_ani_name_label("BiteForward","Bite Forward");
		set_ani_name_label("BiteHigh","Bite High");
		set_ani_name_label("SwimStraight","Swim");
		set_ani_name_label("SwimLeft","Swim Left");
		set_ani_name_label("SwimRight","Swim Right");
		set_ani_name_label("GetHit","Get Hit");
		set_ani_name_label("Death","Death");
		set_ani_name_label("Take 001","Still Pose");
	
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
		
    }
    /// <summary>
    /// Stores code_name in animation_name at the cursor, sets the Text of the scene object named
    /// lbl_anim_ plus the cursor, then advances the cursor. For example, with c at 5 the TurnRight
    /// call stores it at animation_name[5], labels lbl_anim_5 and leaves c at 6. A label object
    /// with a Text component is needed for each index used.
    /// </summary>
    private void set_ani_name_label (string code_name, string label_name) {
		ModelCard.animation_name[c]=code_name;
		
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text>().text= label_name;
		
		c=c+1;
    }
    
    /// <summary>
    /// Declares 76 bones and then lists them in button order, and the count must equal the set_bone
    /// calls that follow. The left and right fingers, toes and eyelids share labels, so only their
    /// place in the list tells the sides apart.
    /// </summary>
    private void set_body_part_names_and_order_of_js_crocodile () {
		//List the bones in the button gridlayout in the order you want them
        
        ModelCard.number_of_bones(76);
        
        ModelCard.body_origin_index = 3;        
            
        // In every set_bone call the third to fifth arguments are 0, 1 and 2 in some order. In
        // this rig the last argument is -1 on most bones, -3 on pelvis, throat and belly, 0 on
        // elbows, knees and finger and toe bases, and 3 on the jaw and the tips.
        ModelCard.set_bone("Pelvis","Pelvis",2,0,1,-3);
		ModelCard.set_bone("Spine.1","Spine 1",1,0,2,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("Spine.2","Spine 2",1,0,2,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("Spine.3","Spine 3",1,0,2,-1);
		
		ModelCard.set_bone("Neck.1","Neck 1",1,0,2,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("Neck.2","Neck 2",1,0,2,-1);
		ModelCard.set_bone("Head","Head",2,0,1,-1);
		         
        ModelCard.set_bone("Jaw","Jaw",2,0,1,3);
        
		ModelCard.set_bone("Eye_L","Left Eye",1,0,2,-1);
		ModelCard.set_bone("Eye_R","Right Eye",1,0,2,-1);  
		
		ModelCard.set_bone("FirstEyelid_L","Top Eyelid",1,0,2,-1);
		ModelCard.set_bone("FirstEyelid_R","Top Eyelid",1,0,2,-1);
		
		ModelCard.set_bone("SecondEyelid_L","Bottom Eyelid",1,0,2,-1);
		ModelCard.set_bone("SecondEyelid_R","Bottom Eyelid",1,0,2,-1);
		
		ModelCard.set_bone("ThirdEyelid_L","Protective Eyelid",1,0,2,-1);
		ModelCard.set_bone("ThirdEyelid_R","Protective Eyelid",1,0,2,-1);
		
		
		ModelCard.set_bone("Gularskin","Throwt",2,0,1,-3);
          
        ModelCard.set_bone("Berry","Belly",2,0,1,-3);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("Breast_L","Left Belly",0,1,2,-3);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("Breast_R","Right Belly",0,1,2,-3);
		         
		ModelCard.set_bone("Clavicle_L","Left Clavicle",0,1,2,-1);
		ModelCard.set_bone("UpperArm_L","Left Shoulder",1,0,2,-1);
        ModelCard.set_bone("Forearm_L","Left Elbow",1,0,2,0);
		ModelCard.set_bone("Hand_L","Left Hand",1,0,2,-1);
		ModelCard.set_bone("Finger_L.01","Finger 1 Base",1,0,2,0);
		ModelCard.set_bone("Finger_L.02","Finger 1 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_L.11","Finger 2 Base",1,0,2,0);
		ModelCard.set_bone("Finger_L.12","Finger 2 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_L.21","Finger 3 Base",1,0,2,0);
		ModelCard.set_bone("Finger_L.22","Finger 3 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_L.31","Finger 4 Base",1,0,2,0);
		ModelCard.set_bone("Finger_L.32","Finger 4 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_L.41","Finger 5 Base",1,0,2,0);
		ModelCard.set_bone("Finger_L.42","Finger 5 Tip",1,0,2,3);
		
		ModelCard.set_bone("Clavicle_R","Right Clavicle",1,0,2,-1);
		ModelCard.set_bone("UpperArm_R","Right Shoulder",1,0,2,-1);
        ModelCard.set_bone("Forearm_R","Right Elbow",1,0,2,0);
		ModelCard.set_bone("Hand_R","Right Hand",1,0,2,-1);
		ModelCard.set_bone("Finger_R.01","Finger 1 Base",1,0,2,0);
		ModelCard.set_bone("Finger_R.02","Finger 1 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_R.11","Finger 2 Base",1,0,2,0);
		ModelCard.set_bone("Finger_R.12","Finger 2 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_R.21","Finger 3 Base",1,0,2,0);
		ModelCard.set_bone("Finger_R.22","Finger 3 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_R.31","Finger 4 Base",1,0,2,0);
		ModelCard.set_bone("Finger_R.32","Finger 4 Tip",1,0,2,3);
		ModelCard.set_bone("Finger_R.41","Finger 5 Base",1,0,2,0);
		ModelCard.set_bone("Finger_R.42","Finger 5 Tip",1,0,2,3);
		
		ModelCard.set_bone("Thigh_L","Left Hip",1,0,2,-1);
        ModelCard.set_bone("Calf_L","Left Knee",1,0,2,0);
		ModelCard.set_bone("Foot_L","Left Ankle",1,0,2,-1);
		ModelCard.set_bone("Toe_L.11","Toe 1 Base",1,0,2,0);
		ModelCard.set_bone("Toe_L.12","Toe 1 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_L.21","Toe 2 Base",1,0,2,0);
		ModelCard.set_bone("Toe_L.22","Toe 2 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_L.31","Toe 3 Base",1,0,2,0);
		ModelCard.set_bone("Toe_L.32","Toe 3 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_L.41","Toe 4 Base",1,0,2,0);
		ModelCard.set_bone("Toe_L.42","Toe 4 Tip",1,0,2,3);
		
		ModelCard.set_bone("Thigh_R","Right Hip",1,0,2,-1);
        ModelCard.set_bone("Calf_R","Right Knee",1,0,2,0);
		ModelCard.set_bone("Foot_R","Right Ankle",1,0,2,-1);
		ModelCard.set_bone("Toe_R.11","Toe 1 Base",1,0,2,0);
		ModelCard.set_bone("Toe_R.12","Toe 1 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_R.21","Toe 2 Base",1,0,2,0);
		ModelCard.set_bone("Toe_R.22","Toe 2 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_R.31","Toe 3 Base",1,0,2,0);
		ModelCard.set_bone("Toe_R.32","Toe 3 Tip",1,0,2,3);
		ModelCard.set_bone("Toe_R.41","Toe 4 Base",1,0,2,0);
		ModelCard.set_bone("Toe_R.42","Toe 4 Tip",1,0,2,3);
		
		ModelCard.set_bone("Tail.1","Tail Base",1,0,2,-1);
        ModelCard.set_bone("Tail.2","Tail 1",1,0,2,-1);
        ModelCard.set_bone("Tail.3","Tail 2",1,0,2,-1);
        ModelCard.set_bone("Tail.4","Tail 3",1,0,2,-1);
        ModelCard.set_bone("Tail.5","Tail 4",1,0,2,-1);
        ModelCard.set_bone("Tail.6","Tail Tip",1,0,2,-1);
        
    }
    
    /// <summary>
    /// Declares 36 bones for the Mugger rig, listed in button order, and the count must equal the
    /// set_bone calls below. Each first argument is passed exactly as written, including the space
    /// after the shared prefix.
    /// </summary>
    private void set_body_part_names_and_order_of_protofactor_crocodile () {
		//List the bones in the button gridlayout in the order you want them
        
        ModelCard.number_of_bones(36);
        
        ModelCard.body_origin_index = 2;     
             
        // In this rig the last argument is -1 on base joints and 2 on the jaw, elbows, knees,
        // fingers and toes, where the Nile rig uses 0 or 3.
        ModelCard.set_bone("CROCODILE_ Pelvis","Pelvis",0,2,1,-1);
		ModelCard.set_bone("CROCODILE_ Spine","Spine 1",1,2,0,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("CROCODILE_ Spine1","Spine 2",1,2,0,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("CROCODILE_ Neck","Neck Base",1,2,0,-1);
		
		ModelCard.set_bone("CROCODILE_ Neck1","Neck 1",1,2,0,-1);//the name,and valid axes for user input, and axis to flip on opposite end if necessary
		ModelCard.set_bone("CROCODILE_ Head","Head",1,2,0,-1);
		         
        ModelCard.set_bone("CROCODILE_ Queue de cheval 1","Jaw",0,2,1,2);
		
		ModelCard.set_bone("CROCODILE_ L Clavicle","Left Clavicle",1,2,0,-1);
		ModelCard.set_bone("CROCODILE_ L UpperArm","Left Shoulder",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ L Forearm","Left Elbow",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ L Hand","Left Wrist",0,2,1,-1);
		ModelCard.set_bone("CROCODILE_ L Finger0","Left Thumb",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ L Finger1","Left Fingers",0,2,1,2);
				
		ModelCard.set_bone("CROCODILE_ R Clavicle","Right Clavicle",1,2,0,-1);
		ModelCard.set_bone("CROCODILE_ R UpperArm","Right Shoulder",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ R Forearm","Right Elbow",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ R Hand","Right Wrist",0,2,1,-1);
		ModelCard.set_bone("CROCODILE_ R Finger0","Right Thumb",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ R Finger1","Right Fingers",0,2,1,2);

		ModelCard.set_bone("CROCODILE_ L Thigh","Left Hip",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ L Calf","Left Knee",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ L Foot","Left Foot",0,2,1,-1);
		ModelCard.set_bone("CROCODILE_ L Toe0","Left Toe",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ L Toe1","Left Toes",0,2,1,2);
        
        ModelCard.set_bone("CROCODILE_ R Thigh","Right Hip",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ R Calf","Right Knee",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ R Foot","Right Foot",0,2,1,-1);
		ModelCard.set_bone("CROCODILE_ R Toe0","Right Toe",0,2,1,2);
		ModelCard.set_bone("CROCODILE_ R Toe1","Right Toes",0,2,1,2);
		
		ModelCard.set_bone("CROCODILE_ Tail","Tail Base",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail1","Tail 1",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail2","Tail 2",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail3","Tail 3",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail4","Tail 4",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail5","Tail 5",0,2,1,-1);
        ModelCard.set_bone("CROCODILE_ Tail6","Tail Tip",0,2,1,-1);
        
    }
}
