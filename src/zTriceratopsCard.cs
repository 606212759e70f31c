/*
 * Supplies the Triceratops settings to the static ModelCard through the same staged calls as the
 * other model cards. A persistent singleton fills the app-wide menu values and credits, then the
 * per-model transform, camera, skin, light and bone defaults, then the animation buttons, skins
 * and scene options. The private cursor c links the animation loader to its label helper. Only
 * model id 0 is defined.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;


public class zTriceratopsCard : MonoBehaviour
{
	/// <summary>
	/// The first instance to wake is kept. Another instance can take over only after this one is
	/// destroyed, because Unity's null check treats a destroyed object as false.
	/// </summary>
	public static zTriceratopsCard persistant;
	public const string iap_full_version = "com.mivomex.triceratopsmannequin.fullversion";
	/// <summary>
	/// Cursor shared by the animation loader and set_ani_name_label; it is both the array slot and
	/// the label suffix.
	/// </summary>
	int c;

	// Use this for initialization
	void Awake ()
	{
		if(!persistant) {persistant = this;} else {Destroy(this.gameObject);}
		// Keeps the card across scene loads, so its static reference stays usable.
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
	/// Sets the app-wide values; repeated calls just overwrite the same ModelCard statics.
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
		ModelCard.app_title = "Triceratops Mannequin";
		ModelCard.app_description = "Adjustable 3D Triceratops for Artists.";
		ModelCard.app_purchase_background = "Model_Resources/obviro_background_triceratops";
		ModelCard.number_of_models = 1;
		ModelCard.choose_model_screen_title = "Choose a Triceratops!";	
		ModelCard.model_prefab_name = new string[ 1 ];
		ModelCard.model_prefab_name[ 0 ] = "Models/obviro_triceratops";
		
		// The credit entry and the platform and background registration run between credit_start
		// and credit_end, in that order.
		ModelCard.credit_start(15);				
		ModelCard.credit_add( "Triceratops", "Model Artist", "https://www.assetstore.unity3d.com/#!/content/28014?aid=AFFILIATE_ID", 170, 90, "Model_Resources/obviro_background_triceratops" );
		load_background_and_platform_options_of_dinosaurs();
		ModelCard.credit_end();
	}

	/// <summary>
	/// Only id 0 sets Triceratops defaults; any other id falls back to
	/// ModelCard.load_default_values without registering bones.
	/// </summary>
	public void load_model_default_info( int model_id)
	{
		switch( model_id )
		{	
			case 0:
				ModelCard.model_name									= "Triceratops";
				ModelCard.starting_position                              = new Vector3(0, 0, 0);
				ModelCard.starting_rotation								= Quaternion.Euler( new Vector3( 0, -90f, 0 ) );		
				ModelCard.default_camera_position						= new Vector3( -5.895f, 1.488f, 3.586f);
				ModelCard.default_camera_rotation						= Quaternion.Euler( new Vector3( 5.487f, 123.231f, 0));
				ModelCard.default_camera_fov							= 21.06f;
				
				ModelCard.camera_showcase_animations( new Vector3( -49.7f, 25.4f, 31.2f ), Quaternion.Euler( new Vector3( 22.975f, 121.910f, 0 ) ), 3.5f );
				ModelCard.camera_showcase_skin( new Vector3( -49.7f, 25.4f, 31.2f ), Quaternion.Euler( new Vector3( 23.173f, 122.385f, 0 ) ) ,1.0f);
				
				ModelCard.uses_skin_option_1 = true;
				ModelCard.default_skin_option_1 = 1;
				// The single body-part name matches the one row of skin_option_1_materials.
				ModelCard.skin_option_1_bodypart_name = new string[ 1 ];	
				ModelCard.skin_option_1_bodypart_name[ 0 ] = "triceratopsMesh";
						
				ModelCard.uses_skin_option_2 = false;
				ModelCard.uses_skin_option_3 = false;
				
				ModelCard.uses_platform_options = true;
				ModelCard.default_platform = 5;
				ModelCard.default_background = 23;
				
				ModelCard.default_light_0_intensity = 1.0f;
				ModelCard.default_light_1_intensity = 0.50f;
				ModelCard.default_light_2_intensity = 0.00f;
				ModelCard.default_light_3_intensity = 0.00f;
				
				set_body_part_names_and_order_of_triceratops();
				break;
			default:
				ModelCard.load_default_values();
				break;
		}
	}
	
	/// <summary>
	/// The animation pass needs A_Game_Loop.persistant and the lbl_anim_ labels present in the
	/// scene. An unknown id does nothing.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels( int model_id )
	{
		switch( model_id )
		{	
			case 0: 
				load_button_names_and_animations_of_triceratops();
				load_skin_options_of_triceratops();
				load_background_and_platform_options_of_dinosaurs();
				// Runs after the skin data for this model has been loaded.
				ModelCard.disable_all_skin_buttons_we_dont_need();
				break;
			default:
						break;
		}		
	}
	
	public static void load_skin_options_of_triceratops()
	{
		// One row of nine material paths, so skin options run from 0 to 8.
		ModelCard.skin_option_1_materials = new string[1, 9];	
		
		ModelCard.skin_option_1_materials[ 0, 0 ] = "Materials_Models/mat_triceratops_default";
		ModelCard.skin_option_1_materials[ 0, 1 ] = "Materials_Models/mat_triceratops_brown";
		ModelCard.skin_option_1_materials[ 0, 2 ] = "Materials_Models/mat_triceratops_green";
		ModelCard.skin_option_1_materials[ 0, 3 ] = "Materials_Models/mat_triceratops_yellow";
		ModelCard.skin_option_1_materials[ 0, 4 ] = "Materials_Models/mat_triceratops_red";
		ModelCard.skin_option_1_materials[ 0, 5 ] = "Materials_Models/mat_triceratops_blue";
		ModelCard.skin_option_1_materials[ 0, 6 ] = "Materials_Models/mat_triceratops_blackandwhite";
		ModelCard.skin_option_1_materials[ 0, 7 ] = "Materials_Models/mat_triceratops_gold";
		ModelCard.skin_option_1_materials[ 0, 8 ] = "Materials_Models/mat_triceratops_silhouette";
		
		ModelCard.load_skin_1_thumbs("img_thumb_triceratops_");
	}
	
	/// <summary>
	/// Identical to the T-Rex card's copy: each begin count (8, 5 and 4) must equal the number of
	/// calls before its end.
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
	/// Registers 17 clips. Each clip's code name goes into animation_name, and its label goes onto
	/// lbl_anim_0 through lbl_anim_16.
	/// </summary>
	void load_button_names_and_animations_of_triceratops()
	{
		ModelCard.animation_name = new string[ 17 ];
		ModelCard.number_of_clips = 17; //This is important for buttons to remove unused clips	
		
		A_Game_Loop.persistant.animation_frame = 0.031f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		
		// Reset so that writing starts at slot 0 and label lbl_anim_0.
		c=0;		
		set_ani_name_label( "idle" , "Stand" );
		set_ani_name_label( "walkN" , "Walk" );
		set_ani_name_label( "ChargeStart" , "Charge" );
		set_ani_name_label( "roar" , "Roar" );
		set_ani_name_label( "bigRoar" , "Long Roar" );
		set_ani_name_label( "warning" , "Warning" );
		set_ani_name_label( "taunt" , "Taunt" );
		set_ani_name_label( "maskAttack" , "Attack 1" );
		set_ani_name_label( "attackLift" , "Attack 2" );
		set_ani_name_label( "ChargeHitFall" , "Charge Hit 1" );
		set_ani_name_label( "ChargeStunned" , "Charge Hit 2" );
		set_ani_name_label( "idleBothered" , "Look Around" );
		set_ani_name_label( "idleHeadShake" , "Head Shake" );
		set_ani_name_label( "ChargeAbort" , "Stop Charge" );
		set_ani_name_label( "StrafeLeft" , "Strafe Left" );
		set_ani_name_label( "StrafeRight" , "Strafe Right" );
		set_ani_name_label( "DieToRagdoll" , "Stumble" );

		// c is 17 here, so buttons from index 17 onward are disabled. A new clip needs the array
		// size and number_of_clips raised, or the write past the end throws.
		ModelCard.disable_the_rest_of_buttons_starting_with( c );
	}
	
	/// <summary>
	/// A missing or inactive label makes GameObject.Find return null, so GetComponent throws before
	/// c advances.
	/// </summary>
	void set_ani_name_label( string code_name , string label_name )
	{
		ModelCard.animation_name[ c ] = code_name;
		GameObject.Find( "lbl_anim_" + c ).GetComponent<UnityEngine.UI.Text>().text = label_name;
		c++;			
	}
	
	/// <summary>
	/// Sizes the bone list, then registers each bone with its rig name, its display name and four
	/// integers in the header's column order.
	/// </summary>
	void set_body_part_names_and_order_of_triceratops()
	{
		// Must equal the set_bone calls below: 5 body, 3 head, 16 leg and 5 tail bones make 29.
		ModelCard.number_of_bones( 29 );
		ModelCard.body_origin_index = 2;

//		            Fixed Name					Name						P  C  R  S
		ModelCard.set_bone( "hip"				, "Pelvis"					, 1, 0, 2,-1 );
		ModelCard.set_bone( "spine01"			, "Lower Back"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "spine02"			, "Mid Back"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "spine03"			, "Upper Back"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "neck"				, "Shoulder Girdle"			, 1, 0, 2,-1 );

		ModelCard.set_bone( "head"				, "Head"					, 1, 0, 2,-1 );
		ModelCard.set_bone( "jaw"				, "Jaw"						, 2, 0, 1, 0 );
		ModelCard.set_bone( "tongue"			, "Tongue"					, 2, 0, 1,-1 );
		
		ModelCard.set_bone( "FL_Leg01"			, "Left Shoulder"			, 1, 0, 2,-1 );
		ModelCard.set_bone( "FL_Leg02"			, "Left Elbow"				, 1, 0, 2, 0 );
		ModelCard.set_bone( "FL_foot01"			, "Left Wrist"				, 1, 0, 2,-1 );		
		ModelCard.set_bone( "FL_foot02"			, "Left Toes"				, 1, 0, 2,-1 );		
		
		ModelCard.set_bone( "FR_Leg01"			, "Right Shoulder"			, 1, 0, 2,-1 );
		ModelCard.set_bone( "FR_Leg02"			, "Right Elbow"				, 1, 0, 2, 0 );
		ModelCard.set_bone( "FR_foot01"			, "Right Wrist"				, 1, 0, 2,-1 );		
		ModelCard.set_bone( "FR_foot02"			, "Right Toes"				, 1, 0, 2,-1 );		
		
		ModelCard.set_bone( "BL_LEG01"			, "Left Thigh"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "BL_Leg02"			, "Left Knee"				, 1, 0, 2, 0 );
		ModelCard.set_bone( "BL_foot01"			, "Left Ankle"				, 1, 0, 2,-1 );		
		ModelCard.set_bone( "BL_foot02"			, "Left Toes"				, 1, 0, 2,-1 );		
		
		ModelCard.set_bone( "BR_leg01"			, "Right Thigh"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "BR_leg02"			, "Right Knee"				, 1, 0, 2, 0 );
		ModelCard.set_bone( "BR_foot01"			, "Right Ankle"				, 1, 0, 2,-1 );		
		ModelCard.set_bone( "BR_foot02"			, "Right Toes"				, 1, 0, 2,-1 );
		
		ModelCard.set_bone( "tail01"			, "Tail Base"				, 1, 0, 2,-1 );
		ModelCard.set_bone( "tail02"			, "Tail 1"					, 1, 0, 2,-1 );
		ModelCard.set_bone( "tail03"			, "Tail 2"					, 1, 0, 2,-1 );
		ModelCard.set_bone( "tail04"			, "Tail 3"					, 1, 0, 2,-1 );
		ModelCard.set_bone( "tail05"			, "Tail Tip"				, 1, 0, 2,-1 );		
	}
}
