/*
 * Supplies the T-Rex settings to the static ModelCard, which holds all the values the rest of the
 * app reads. The component is a singleton that survives scene loads, and each public method fills
 * ModelCard for one stage. get_main_menu_info sets app-wide flags, titles, the prefab path and the
 * credits. load_model_default_info sets the transform, camera, skin, platform, light and bone
 * defaults for one model id. load_animations_skins_backgrounds_and_labels fills the animation
 * names and button labels, the skin materials and the scene options. The private field c is a
 * cursor shared by the animation loader and its helper.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;


public class zTRexCard : MonoBehaviour
{
	/// <summary>
	/// Holds the first instance to wake. A later copy takes over only once the first has been
	/// destroyed, because Unity's overloaded null check treats a destroyed object as false.
	/// </summary>
	public static zTRexCard persistant;
	public const string iap_full_version = "com.mivomex.trexmannequin.fullversion";
	/// <summary>
	/// Write cursor for the animation table. set_ani_name_label fills slot c and the label
	/// lbl_anim_c, then advances it, so each pass must reset it to 0 first.
	/// </summary>
	int c;

	// Use this for initialization
	void Awake ()
	{
		// A duplicate destroys its own game object, so the static keeps pointing at the first
		// card.
		if(!persistant) {persistant = this;} else {Destroy(this.gameObject);}
		// Keeps the card alive across scene loads, so later scenes can still reach persistant and
		// call its configuration methods.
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


	/// <summary>
	/// Everything here is written into ModelCard statics, so calling it again simply overwrites the
	/// same values.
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
		ModelCard.app_title = "T-Rex Mannequin";
		ModelCard.app_subject = "T-Rex";
		ModelCard.app_description = "Adjustable 3D T-Rex for Artists.";
		ModelCard.app_purchase_background = "Model_Resources/obviro_background_trex";
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a T-Rex!";	
		// Sized to number_of_models. Each entry is the resource path of the prefab for one model
		// id, so adding a model means raising both together.
		ModelCard.model_prefab_name = new string[ 1 ];
		ModelCard.model_prefab_name[ 0 ] = "Models/obviro_SK_TRex";
		
		// The credit entry and the platform and background registration both sit between
		// credit_start and credit_end. That same registration runs again later for each model in
		// load_animations_skins_backgrounds_and_labels.
		ModelCard.credit_start(15);				
		ModelCard.credit_add( "T-Rex Model", "Polygoon", "https://www.assetstore.unity3d.com/#!/content/79392?aid=AFFILIATE_ID", 90, 90, "Model_Resources/icon_512_trex" );
		load_background_and_platform_options_of_dinosaurs();
		ModelCard.credit_end();
	}

	/// <summary>
	/// Fills the per-model defaults for the chosen id. Only id 0 exists; any other id falls back to
	/// ModelCard.load_default_values and registers no bones.
	/// </summary>
	public void load_model_default_info( int model_id)
	{
		switch( model_id )
		{	
			case 0:
				ModelCard.model_name									= "T-Rex";
				ModelCard.starting_position                              = new Vector3(0, 0, 0);
				ModelCard.starting_rotation								= Quaternion.Euler( new Vector3( 0, -90f, 0 ) );		
				ModelCard.default_camera_position						= new Vector3( -6.190f, 1.81f, 3.42f);
				ModelCard.default_camera_rotation						= Quaternion.Euler( new Vector3( 6.485f, 120.3f, 0));
				ModelCard.default_camera_fov							= 21.06f;
				
				ModelCard.camera_showcase_animations( new Vector3( -49.7f, 25.4f, 31.2f ), Quaternion.Euler( new Vector3( 22.807f, 121.78f, 0 ) ), 3.5f );
				ModelCard.camera_showcase_skin( new Vector3( -49.7f, 25.4f, 31.2f ), Quaternion.Euler( new Vector3( 22.600f, 122.051f, 0 ) ) ,1.54f);

				ModelCard.lever_axis_flipped 							= true;
				
				ModelCard.uses_skin_option_1 = true;
				ModelCard.default_skin_option_1 = 3;
				// One body-part name, which matches the single row of skin_option_1_materials
				// built in load_skin_options_of_trex.
				ModelCard.skin_option_1_bodypart_name = new string[ 1 ];	
				ModelCard.skin_option_1_bodypart_name[ 0 ] = "SK_TRex";
				
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 5;
				ModelCard.default_background = 23;
				
				ModelCard.default_light_0_intensity = 1.0f;
				ModelCard.default_light_1_intensity = 0.50f;
				ModelCard.default_light_2_intensity = 0.00f;
				ModelCard.default_light_3_intensity = 0.00f;
				
				// Runs last in this case, so the bone list is sized and filled after all other
				// defaults are set.
				set_body_part_names_and_order_of_trex();
				break;
			default:
				ModelCard.load_default_values();
				break;
		}
	}
	
	/// <summary>
	/// The animation pass looks up UI label objects by name and writes to A_Game_Loop.persistant,
	/// so both must already exist in the scene. An unknown id changes nothing.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels( int model_id )
	{
		switch( model_id )
		{	
			case 0: 
				load_button_names_and_animations_of_trex();
				load_skin_options_of_trex();
				load_background_and_platform_options_of_dinosaurs();
				// Comes after load_skin_options_of_trex, so it works on this model's skin data
				// rather than on whatever was loaded before.
				ModelCard.disable_all_skin_buttons_we_dont_need();
				break;
			default:
						break;
		}		
	}
	
	public static void load_skin_options_of_trex()
	{
		// One row holding eight material resource paths; the column index is the skin option
		// number, from 0 to 7.
		ModelCard.skin_option_1_materials = new string[1, 8];	
		
		ModelCard.skin_option_1_materials[ 0, 0 ] = "Materials_Models/M_T_Rex_lr_default";
		ModelCard.skin_option_1_materials[ 0, 1 ] = "Materials_Models/M_T_Rex_lr_gold";
		ModelCard.skin_option_1_materials[ 0, 2 ] = "Materials_Models/M_T_Rex_lr_green";
		ModelCard.skin_option_1_materials[ 0, 3 ] = "Materials_Models/M_T_Rex_lr_yellow";
		ModelCard.skin_option_1_materials[ 0, 4 ] = "Materials_Models/M_T_Rex_lr_red";
		ModelCard.skin_option_1_materials[ 0, 5 ] = "Materials_Models/M_T_Rex_lr_purple";
		ModelCard.skin_option_1_materials[ 0, 6 ] = "Materials_Models/M_T_Rex_lr_blackandwhite";
		ModelCard.skin_option_1_materials[ 0, 7 ] = "Materials_Models/M_T_Rex_lr_silhouette";
		
		ModelCard.load_skin_1_thumbs("img_icon_trex_skin_thumb_");
	}

	/// <summary>
	/// Each begin call takes the number of entries that follow, and each group closes with its end
	/// call: 8 platforms, 5 sprite backgrounds and 4 skyboxes. Adding a name without raising its
	/// count breaks that match. The Triceratops card holds an identical copy of this method.
	/// </summary>
	public static void load_background_and_platform_options_of_dinosaurs()
	{
		ModelCard.set_platform_begin( 8 );
		ModelCard.set_platform( "water" );
		ModelCard.set_platform( "grass" );
		ModelCard.set_platform( "dirt" );
		ModelCard.set_platform( "hardwood" );
		ModelCard.set_platform( "tile" );
		ModelCard.set_platform( "crackedearth" );
		ModelCard.set_platform( "rocky" );
		ModelCard.set_platform( "roots" );
		ModelCard.set_platform_end();		
		
		ModelCard.set_background_sprite_begin( 5 );
		ModelCard.set_background_image( "cloudysky" );
		ModelCard.set_background_image( "space" );
		ModelCard.set_background_image( "spotlight" );
		ModelCard.set_background_image( "pfeiss" );
		ModelCard.set_background_image( "redwoods" );
		ModelCard.set_background_sprite_end();		
		
		ModelCard.set_background_skybox_begin( 4 );
		ModelCard.set_background_skybox( "basic_blue" );
		ModelCard.set_background_skybox( "basic_grass" );
		ModelCard.set_background_skybox( "basic_sand" );
		ModelCard.set_background_skybox( "muirwood" );
		ModelCard.set_background_skybox_end();		
	}
	
	/// <summary>
	/// Registers the 23 clips in button order. Each clip's code name goes into animation_name, and
	/// its label goes onto lbl_anim_0 through lbl_anim_22.
	/// </summary>
	void load_button_names_and_animations_of_trex()
	{
		ModelCard.animation_name = new string[ 23 ];
		ModelCard.number_of_clips = 23; //This is important for buttons to remove unused clips	
		
		// Resets the playback frame and clip index on the game loop before the clip names are
		// replaced.
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Must start at 0, because c is both the array slot and the label suffix.
		c=0;
		set_ani_name_label( "Idle" , "Stand" );
		set_ani_name_label( "Walk" , "Walk" );
		set_ani_name_label( "Run" , "Run" );
		set_ani_name_label( "IdleRoar" , "Roar" );
		set_ani_name_label( "LongRoar" , "Long Roar" );
		
		set_ani_name_label( "AttackA" , "Attack 1" );
		set_ani_name_label( "AttackB" , "Attack 2" );
		set_ani_name_label( "Eat" , "Eat" );
		
		set_ani_name_label( "WalkArchL" , "Walk Left" );
		set_ani_name_label( "WalkArchR" , "Walk Right" );
		set_ani_name_label( "RunArchL" , "Run Left" );
		set_ani_name_label( "RunArchR" , "Run Right" );
		set_ani_name_label( "Turn90L" , "Turn Left" );
		set_ani_name_label( "Turn90R" , "Turn Right" );
		set_ani_name_label( "180L" , "Turn Left 2" );
		set_ani_name_label( "180R" , "Turn Right 2" );
		
		set_ani_name_label( "LookLeft" , "Look Left" );
		set_ani_name_label( "LookRight" , "Look Right" );
		set_ani_name_label( "LookUp" , "Look Up" );
		set_ani_name_label( "LookDown" , "Look Down" );
		
		set_ani_name_label( "HitA" , "Get Hit A" );
		set_ani_name_label( "HitB" , "Get Hit B" );
		
		set_ani_name_label( "DeathA" , "Death" );

		// After the last call c is 23, so only buttons from index 23 onward are disabled. Adding a
		// clip means raising both the array size and number_of_clips, or the 24th write throws
		// IndexOutOfRangeException.
		ModelCard.disable_the_rest_of_buttons_starting_with( c );
	}
	
	/// <summary>
	/// GameObject.Find returns only active objects. If lbl_anim_c is missing or inactive,
	/// GetComponent is called on null and throws, after the name is stored but before c advances.
	/// </summary>
	void set_ani_name_label( string code_name , string label_name )
	{
		ModelCard.animation_name[ c ]= code_name;		
		GameObject.Find( "lbl_anim_" + c ).GetComponent<UnityEngine.UI.Text>().text = label_name;
		c++;		
	}
	
	/// <summary>
	/// Each set_bone call pairs a fixed name from the rig with the display name shown to the user,
	/// followed by the four integers named in the column header.
	/// </summary>
	void set_body_part_names_and_order_of_trex()
	{
		// Must equal the number of set_bone calls below: 7 spine, 5 head, 6 eye, 14 arm, 18 leg
		// and 6 tail bones make 56.
		ModelCard.number_of_bones( 56 );
		ModelCard.body_origin_index = 3;

//		            Fixed Name					Name            P  C  R  S
		ModelCard.set_bone( "H_TRex_Spine_Root_C"	, "Pelvis"			, 1, 0, 2,-1 );
		ModelCard.set_bone( "B_TRex_Spine_00"		, "Hips"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Spine_01"		, "Lower Back"		, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Spine_02"		, "Mid Back"		, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Spine_03"		, "Neck 1"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Spine_04"		, "Neck 2"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Spine_05"		, "Neck 3"			, 1, 2, 0,-1 );
		
		ModelCard.set_bone( "B_TRex_Head_C"			, "Head"			, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Jaw_C"			, "Jaw"				, 0, 2, 1,2 ); 
		ModelCard.set_bone( "B_TRex_Tongue_01_C"	, "Tongue Back"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Tongue_02_C"	, "Tongue Mid"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Tongue_03_C"	, "Tongue Tip"		, 0, 2, 1,-1 );
		
		ModelCard.set_bone( "B_TRex_Eye_L"			, "Left Eye"		, 0, 1, 2,-1 );
		ModelCard.set_bone( "B_TRex_Eyelid_Inf_L"	, "Left Lower Eye Lid"	,0, 1, 2,1 );
		ModelCard.set_bone( "B_TRex_Eyelid_Sup_L"	, "Left Upper Eye Lid"	,0, 1, 2,1 );
		ModelCard.set_bone( "B_TRex_Eye_R"			, "Right Eye"		, 0, 1, 2,-1 );
		ModelCard.set_bone( "B_TRex_Eyelid_Inf_R"	, "Right Lower Eye Lid"	,0, 1, 2,1 );
		ModelCard.set_bone( "B_TRex_Eyelid_Sup_R"	, "Right Upper Eye Lid"	,0, 1, 2,1 );
		
		ModelCard.set_bone( "B_TRex_Shoulder_L"		, "Left Clavicle"	, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Arm_L"			, "Left Shoulder"	, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_ForeArm_L"		, "Left Elbow"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Wrist_L"		, "Left Wrist"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Hand_L"			, "Left Knuckle"	, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Finger_01_L"	, "Left Finger 1"	, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Finger_02_L"	, "Left Finger 2"	, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Shoulder_R"		, "Right Clavicle"	, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Arm_R"			, "Right Shoulder"	, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_ForeArm_R"		, "Right Elbow"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Wrist_R"		, "Right Wrist"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Hand_R"			, "Right Knuckle"	, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Finger_01_R"	, "Right Finger 1"	, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Finger_02_R"	, "Right Finger 2"	, 0, 2, 1, 2 );
		
		ModelCard.set_bone( "B_TRex_Thigh_L"		, "Left Thigh"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Calf_L"			, "Left Knee"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Foot_L"			, "Left Ankle"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_NonSkinned_Foot_L"	, "Left Toes"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Toe_Mid_02_L"	, "Middle Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Int_01_L"	, "Right Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Int_02_L"	, "Right Toe Tip"	, 0, 2, 1, 2 );
		
		ModelCard.set_bone( "B_TRex_Toe_Ext_01_L"	, "Left Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Ext_02_L"	, "Left Toe Tip"	, 0, 2, 1, 2 );
		
		ModelCard.set_bone( "B_TRex_Thigh_R"		, "Right Thigh"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Calf_R"			, "Right Knee"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Foot_R"			, "Right Ankle"		, 0, 2, 1,-1 );
		ModelCard.set_bone( "B_TRex_Toe_Mid_01_R"	, "Right Toes"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Mid_02_R"	, "Middle Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Int_01_R"	, "Left Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Int_02_R"	, "Left Toe Tip"	, 0, 2, 1, 2 );

		ModelCard.set_bone( "B_TRex_Toe_Ext_01_R"	, "Right Toe"		, 0, 2, 1, 2 );
		ModelCard.set_bone( "B_TRex_Toe_Ext_02_R"	, "Right Toe Tip"	, 0, 2, 1, 2 );
		
		ModelCard.set_bone( "B_TRex_Tail_00"		, "Tail Base"		, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Tail_01"		, "Tail 1"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Tail_02"		, "Tail 2"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Tail_03"		, "Tail 3"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Tail_04"		, "Tail 4"			, 1, 2, 0,-1 );
		ModelCard.set_bone( "B_TRex_Tail_05"		, "Tail Tip"		, 1, 2, 0,-1 );		
	}
}
