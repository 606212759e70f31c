/*
 * Fills the static fields of ModelCard with what the app needs to know about its dog models, and
 * sets the animation button labels in the scene. get_main_menu_info runs the menu setup: app
 * flags, the eight-entry model list, the credits, and the shared floor and background lists. For a
 * chosen model id, load_model_default_info sets lights, camera, starting pose and the bone
 * table, and load_animations_skins_backgrounds_and_labels sets the clip names and button
 * labels. Both switch on the same ids, which are the indexes given to model_select_add. The ids
 * split between two rigs, each with its own bone and clip loader, and one instance is kept across
 * scenes through the static persistant field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

// Put this script on the Persistant Game Object.
public class zPuppyCard : MonoBehaviour
{
	// Set your iOS app's Product ID. Your product ID on Google Play may be different.
	public const string iap_full_version = "com.mivomex.puppymannequin.fullversion";
	// Persistant from previous scene.
	public static zPuppyCard persistant;

	// Use this for initialization
	void Awake()
	{
		// The first zPuppyCard to wake claims the static slot, and any later copy destroys its own
		// GameObject, so calls through persistant reach one instance.
		if(!persistant)
		{
			persistant = this;
		}
		else
		{ 
			Destroy(this.gameObject);
		}
		// For the instance held in persistant, this keeps its object alive across scene loads, so
		// the static reference stays usable in later scenes.
		DontDestroyOnLoad(this.gameObject);
	}

	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}

	/// <summary>
	/// Writes the app-wide settings into ModelCard's static fields before the menu is shown. Credit
	/// entries are added after credit_start and closed by credit_end, and the floor and background
	/// lists are loaded inside that span.
	/// </summary>
	public void get_main_menu_info()
	{
		ModelCard.platform_type = 0;
		ModelCard.contains_in_app_purchases = true;
		ModelCard.activate_split_test = false;
		ModelCard.contains_trial = false;
		ModelCard.uses_water = true;
		ModelCard.uses_skin_showcase = true; // True if this is a Models_Skin_Showcase app.
		ModelCard.uses_animation_showcase = true; // True if this is a Models_Animation_Showcase app.
		ModelCard.app_title = "Puppy Mannequin";
		ModelCard.app_description = "Adjustable 3D Puppies for Drawing";
		ModelCard.app_purchase_background = "Model_Resources/0000000000000000000"; // Path from Assets/Resources to image sprite that is on the display of the iOS app store when purchasing an in-app purchase.
		// The count, the length of model_prefab_name and the indexes 0 to 7 given to
		// model_select_add all describe the same eight models. Changing one means changing the
		// others and the case labels of both model loaders.
		ModelCard.number_of_models = 8;
		ModelCard.choose_model_screen_title = "Choose a Puppy!";
		ModelCard.model_prefab_name = new string[8];
		ModelCard.model_prefab_name[0] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[1] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[2] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[3] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[4] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[5] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[6] = "Models/3dx_triceratops";
		ModelCard.model_prefab_name[7] = "Models/3dx_triceratops";
		// The first argument is the model id later passed to both model loaders. For example, id 3,
		// "Husky", reaches case 3 in both switches, and both pick the cu puppy rig.
		ModelCard.model_select_add(0, "Corgi", "Model_Resources/0000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(1, "Shih Tzu", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(2, "Boston Terrier", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(3, "Husky", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(4, "Cocker Spaniel", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(5, "Shiba", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(6, "White Husky", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		ModelCard.model_select_add(7, "Malamute", "Model_Resources/00000000000000", 170, new Vector2(120f, 120f));
		// Runs after every model_select_add call, so all eight entries are already in place.
		ModelCard.disable_the_rest_of_model_select_buttons();
		
		ModelCard.credit_start(15);
		ModelCard.credit_add("Cu Puppy", "Ts-Time", "https://www.assetstore.unity3d.com/#!/content/17183?aid=AFFILIATE_ID", 90f, 90f, "Model_Resources/icon_512_trex");
		ModelCard.credit_add("Puppy Set", "JStudio", "https://www.assetstore.unity3d.com/#!/content/67056?aid=AFFILIATE_ID", 90f, 90f, "Model_Resources/icon_512_trex");
		
		// The same static loader that load_animations_skins_backgrounds_and_labels calls, run here
		// between credit_start and credit_end.
		load_background_and_platform_options_of_pets();
		
		ModelCard.credit_end();
	}

	public void load_model_default_info(int model_id)
	{
		// Light intensities are set before the switch, so they apply to every id, the default case
		// included.
		ModelCard.default_light_0_intensity = 1.0f;
		ModelCard.default_light_1_intensity = 0.87f;
		ModelCard.default_light_2_intensity = 0.0f;
		ModelCard.default_light_3_intensity = 0.0f;
		switch(model_id)
		{
		// Ids 0, 3, 5 and 6 share one camera setup: position (-3.3, 1.38, -6.09), rotation (4.76,
		// 30.82, 0) and field of view 21.79. They also share the 38-bone table, and only
		// model_name differs among them.
		case 0: // Cu Puppy
		{
			ModelCard.model_name = "Corgi";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			// An Euler angle of -180 about y turns the model half a turn about the vertical axis
			// from its prefab orientation, and every id uses the same turn.
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.3f, 1.38f, -6.09f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
			ModelCard.default_camera_fov = 21.79f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			// The bone table must belong to the same rig whose clips are loaded for this id; here
			// both use cu puppy.
			set_body_part_names_and_order_of_cu_puppy();
		}
		;break;
		// Ids 1, 2, 4 and 7 share camera position (-3.28, 1.96, -6.04), rotation (8.47, 30.32, 0),
		// field of view 24.19 and the 22-bone table. Their camera sits higher, with a wider view,
		// than the other group's.
		case 1: // Puppy Set
		{
			ModelCard.model_name = "Shih Tzu";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.28f, 1.96f, -6.04f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
			ModelCard.default_camera_fov = 24.19f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_puppy_set();
		}
		;break;
		case 2: // Puppy Set
		{
			ModelCard.model_name = "Boston Terrier";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.28f, 1.96f, -6.04f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
			ModelCard.default_camera_fov = 24.19f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false and uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_puppy_set();
		}
		;break;
		case 3: // Cu Puppy
		{
			ModelCard.model_name = "Husky";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.3f, 1.38f, -6.09f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
			ModelCard.default_camera_fov = 21.79f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_cu_puppy();
		}
		;break;
		case 4: // Puppy Set
		{
			ModelCard.model_name = "Cocker Spaniel";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.28f, 1.96f, -6.04f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
			ModelCard.default_camera_fov = 24.19f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false && uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false && uses_skin_2_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_puppy_set();
		}
		;break;
		case 5: // Cu Puppy
		{
			ModelCard.model_name = "Shiba";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.3f, 1.38f, -6.09f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
			ModelCard.default_camera_fov = 21.79f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_cu_puppy();
		}
		;break;
		case 6: // Cu Puppy
		{
			ModelCard.model_name = "White Husky";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.3f, 1.38f, -6.09f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(4.76f, 30.82f, 0f));
			ModelCard.default_camera_fov = 21.79f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_cu_puppy();
		}
		;break;
		case 7: // Puppy Set
		{
			ModelCard.model_name = "Malamute";
			ModelCard.starting_position = new Vector3(0f, 0f, 0f);
			ModelCard.starting_rotation = Quaternion.Euler(new Vector3(0f, -180f, 0f));
			ModelCard.default_camera_position = new Vector3(-3.28f, 1.96f, -6.04f);
			ModelCard.default_camera_rotation = Quaternion.Euler(new Vector3(8.47f, 30.32f, 0f));
			ModelCard.default_camera_fov = 24.19f;
			ModelCard.uses_skin_option_1 = false;
			ModelCard.uses_skin_option_2 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_skin_option_3 = false; // If uses_skin_false && uses_skin_2_false && uses_skin_3_false, then model is single skated. Might be unused.
			ModelCard.uses_platform_options = true; // If this model has platform options. Eg, Setting to false will make the platform button be hidden.
			ModelCard.default_platform = 0;
			ModelCard.default_background = 20;
			set_body_part_names_and_order_of_puppy_set();
		}
		;break;
		// Any id outside 0 to 7 falls back to load_default_values, and no bone table is set on
		// this path.
		default:
		{
			ModelCard.load_default_values();
		}
		;break;
		}
	}

	/// <summary>
	/// Loads the clip names and button labels for the rig of the chosen id, then reloads the shared
	/// floor and background lists. Each case must pick the same rig as the matching case in
	/// load_model_default_info, because clip names belong to one rig's animations. An id outside 0
	/// to 7 changes no clips but still reloads the lists.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels(int model_id)
	{
		switch(model_id)
		{
		case 0: {load_button_names_and_animations_of_cu_puppy();}; break; // Cu Puppy
		case 1: {load_button_names_and_animations_of_puppy_set();}; break; // Puppy Set
		case 2: {load_button_names_and_animations_of_puppy_set();}; break; // Puppy Set
		case 3: {load_button_names_and_animations_of_cu_puppy();}; break; // Cu Puppy
		case 4: {load_button_names_and_animations_of_puppy_set();}; break; // Puppy Set
		case 5: {load_button_names_and_animations_of_cu_puppy();}; break; // Cu Puppy
		case 6: {load_button_names_and_animations_of_cu_puppy();}; break; // Cu Puppy
		case 7: {load_button_names_and_animations_of_puppy_set();}; break; // Puppy Set
		default: break;
		}
		load_background_and_platform_options_of_pets();
	}

	/// <summary>
	/// Static, so get_main_menu_info and load_animations_skins_backgrounds_and_labels can both call
	/// it without an instance. Each list is built as begin with a count, one call per entry, then
	/// end. The platform list passes 5 and names five floors, and the sprite list passes 4 and names
	/// four images.
	/// </summary>
	public static void load_background_and_platform_options_of_pets()
	{
		ModelCard.set_platform_begin(5);
		ModelCard.set_platform("grass");
		ModelCard.set_platform("dirt");
		ModelCard.set_platform("hardwood");
		ModelCard.set_platform("tile");
		ModelCard.set_platform("carpet");
		ModelCard.set_platform_end();
		ModelCard.set_background_sprite_begin(4);
		ModelCard.set_background_image("cloudysky");
		ModelCard.set_background_image("space");
		ModelCard.set_background_image("spotlight");
		ModelCard.set_background_image("grassandsky");
		ModelCard.set_background_sprite_end();
		ModelCard.set_background_skybox_begin(3);
		ModelCard.set_background_skybox("basic_blue");
		ModelCard.set_background_skybox("basic_grass");
		ModelCard.set_background_skybox("basic_sand");
		ModelCard.set_background_skybox_end();
	}

	/// <summary>
	/// Write cursor shared by set_ani_name_label and the two clip loaders. Each loader resets it to
	/// 0, every label call uses it and then advances it, and its final value is the number of clips
	/// filled.
	/// </summary>
	private int c;
	private void load_button_names_and_animations_of_puppy_set()
	{
		// The array size, number_of_clips and the count of set_ani_name_label calls below are all
		// 9. A tenth call without enlarging the array throws IndexOutOfRangeException at
		// animation_name[c].
		ModelCard.animation_name = new string[9];
		ModelCard.number_of_clips = 9;
		// Playback on the persistent game loop goes back to clip 0 before the names change, so it
		// restarts at the first clip of the new set. A_Game_Loop.persistant must already exist
		// here.
		A_Game_Loop.persistant.animation_frame = 0.0001f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("Idle", "Stay");
		set_ani_name_label("Walk", "Walk");
		set_ani_name_label("Run", "Run");
		set_ani_name_label("Jump", "Jump");
		set_ani_name_label("Play", "Play");
		set_ani_name_label("Sit", "Sit");
		set_ani_name_label("Barking", "Barking");
		set_ani_name_label("Eat", "Eat");
		set_ani_name_label("Sleep", "Sleep");
		// c is 9 at this point, the number of slots just filled, so the call receives the first
		// index that has no clip.
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}
	
	/// <summary>
	/// Slot c gets the clip name used in code and button lbl_anim_c gets the shown label, so both
	/// stay at the same index. For example, the fifth call in the cu puppy loader puts "A_cry" in
	/// slot 4 and "Bark" on lbl_anim_4. GameObject.Find sees only active objects, and if the label
	/// is absent the GetComponent call throws NullReferenceException.
	/// </summary>
	private void set_ani_name_label(string code_name, string label_name)
	{
		ModelCard.animation_name[c] = code_name;
		GameObject.Find("lbl_anim_"+c).GetComponent<Text>().text = label_name;
		c++;
	}
	
	private void load_button_names_and_animations_of_cu_puppy()
	{
		// Fifteen slots match the fifteen set_ani_name_label calls below. Code names and labels
		// differ, so "AtoB" in slot 7 appears as "Sit" on lbl_anim_7.
		ModelCard.animation_name = new string[15];
		ModelCard.number_of_clips = 15;
		A_Game_Loop.persistant.animation_frame = 0.0001f;
		A_Game_Loop.persistant.animation_current_clip = 0;
		c = 0;
		set_ani_name_label("A_idle", "Stay");
		set_ani_name_label("A_walk", "Walk");
		set_ani_name_label("A_run", "Run");
		set_ani_name_label("A_jump", "Jump");
		set_ani_name_label("A_cry", "Bark");
		set_ani_name_label("A_play", "Jump Catch");
		set_ani_name_label("B_sit_high", "Standing Up");
		set_ani_name_label("AtoB", "Sit");
		set_ani_name_label("B_idle", "Sitting Down");
		set_ani_name_label("B_cry", "Sitting Bark");
		set_ani_name_label("B_paw", "Paw Swipe");
		set_ani_name_label("A_eat", "Eat");
		set_ani_name_label("C_idle", "Lay Down");
		set_ani_name_label("CtoSleep", "Go to Sleep");
		set_ani_name_label("C_sleep", "Sleep");
		ModelCard.disable_the_rest_of_buttons_starting_with(c);
	}

	private void set_body_part_names_and_order_of_cu_puppy()
	{
		// The count matches the 38 set_bone calls below, so adding or removing a bone means
		// changing it too. In each set_bone call the first argument is the rig's bone name and the
		// second the label shown. The three numbers after them vary by bone, and -1 is passed to
		// every bone.
		ModelCard.number_of_bones(38);
		ModelCard.body_origin_index = 1; // Counts from 0.
		// With body_origin_index at 1, and if slots follow call order, the body origin is the
		// second bone listed, cu_puppy_spine1.
		ModelCard.set_bone("cu_puppy_spine", "Back", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_spine1", "Mid Back", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_spine2", "Higher Back", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_neck0", "Neck 1", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_neck1", "Neck 2", 1, 0, 2, -1);
		// The head and jaw pass different orderings of 0, 1 and 2 from the spine bones above. Each
		// bone's three numbers belong to that bone and must move with it if the list is reordered.
		ModelCard.set_bone("cu_puppy_head", "Head", 1, 2, 0, -1);
		ModelCard.set_bone("cu_puppy_jaw", "Jaw", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_tongue", "Tongue Back", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_tongue1", "Tongue Tip", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_L_ear", "Left Ear", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_R_ear", "Right Ear", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_L_eye_up", "Left Upper Eye Lid", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_L_eye_down", "Left Lower Eye Lid", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_R_eye_up", "Right Upper Eye Lid", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_R_eye_down", "Right Lower Eye Lid", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_L_shoulder", "Left Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("cu_puppy_L_arm", "Left Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_forearm", "Left Elbow", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_hand", "Left Wrist", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_finger", "Left Paw", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_R_shoulder", "Right Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("cu_puppy_R_arm", "Right Shoulder", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_forearm", "Right Elbow", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_hand", "Right Wrist", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_finger", "Right Paw", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_hips", "Hips", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_leg", "Left Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_knee", "Left Knee", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_L_foot", "Left Ankle", 0, 2, 1, -1);
		ModelCard.set_bone("cu_puppy_L_toe", "Left Foot", 0, 2, 1, -1);
		ModelCard.set_bone("cu_puppy_R_leg", "Right Thigh", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_knee", "Right Knee", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_foot", "Right Ankle", 1, 0, 2, -1);
		ModelCard.set_bone("cu_puppy_R_toe", "Right Paw", 2, 0, 1, -1);
		ModelCard.set_bone("cu_puppy_tail0", "Tail 1", 1, 2, 0, -1);
		ModelCard.set_bone("cu_puppy_tail1", "Tail 2", 1, 2, 0, -1);
		ModelCard.set_bone("cu_puppy_tail2", "Tail 3", 1, 2, 0, -1);
		ModelCard.set_bone("cu_puppy_tail3", "Tail 4", 1, 0, 2, -1);
	}

	private void set_body_part_names_and_order_of_puppy_set()
	{
		// 22 matches the 22 set_bone calls below, which use the rig's Bip001 bone names. If slots
		// follow call order, index 1 lands on Bip001 Spine1.
		ModelCard.number_of_bones(22);
		ModelCard.body_origin_index = 1; // Counts from 0.
		ModelCard.set_bone("Bip001 Pelvis", "Pelvis", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Spine1", "Mid Back", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Neck", "Higher Back", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 Head", "Head", 1, 2, 0, -1);
		// The rig's Ponytail1 bone is offered to the user under the label "Jaw".
		ModelCard.set_bone("Bip001 Ponytail1", "Jaw", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Clavicle", "Left Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L UpperArm", "Left Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Forearm", "Left Elbow", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Hand", "Left Paw", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Clavicle", "Right Clavicle", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R UpperArm", "Right Shoulder", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Forearm", "Right Elbow", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Hand", "Right Paw", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Thigh", "Left Thigh", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Calf", "Left Knee", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 L Foot", "Left Ankle", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 L Toe0", "Left Paw", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Thigh", "Right Thigh", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Calf", "Right Knee", 0, 2, 1, -1);
		ModelCard.set_bone("Bip001 R Foot", "Right Ankle", 1, 2, 0, -1);
		ModelCard.set_bone("Bip001 R Toe0", "Right Paw", 0, 2, 1, -1);
		// Last entry. The count passed to number_of_bones above must rise if bones are added after
		// it.
		ModelCard.set_bone("Bip001 Tail", "Tail", 0, 2, 1, -1);
	}
}
