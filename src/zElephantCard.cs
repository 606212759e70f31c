/*
 * Fills the shared static ModelCard settings that drive an elephant model viewer: app-wide menu
 * data, per-model camera and light defaults, animation and skin buttons, bone tables, and ground
 * and background choices. One persistent instance survives scene loads, and its public methods
 * write into ModelCard. get_main_menu_info sets the title, model picker and credits.
 * load_model_default_info and load_animations_skins_backgrounds_and_labels then take the same
 * model index, 0 for the African elephant and 1 for the baby, so the prefab array, the picker
 * buttons and both switches must stay in the same order. Animation labelling shares the counter c
 * with set_ani_name_label, so c is reset before each run.
 */
using UnityEngine;

using UnityEngine.UI; 		// Only to use Unity UI components : Text, Button, Image, ScrollRect, etc.
/// <summary>
/// Holds no model data beyond the label counter; every setting goes into ModelCard statics, so
/// whichever model index was loaded last is what ModelCard holds.
/// </summary>
public class zElephantCard : MonoBehaviour
{
	// This is where you will definte all the attributes of your model, what it can do, what it looks like, etc. 
	// By creating a model card, you will be telling the interactive model app what functionalities it has, and how to use it. 
	// This can save a lot of time in programming Heads Up Displays, or overloaded control menus. 
	// users can jump in and use your model instantly without instructions, because the app already knows how to control it. 
	// to load your model card into the interactive model app, all you have to do is specify the correct Class Name 
	// as you find this class name in the first line of this file ie "public class zBoxingCard : MonoBehavior"
	// when the app recognizes the class name, it will load all of your card attributes into the Model Card Class Library. 


	// #1. Rename this class to create a ModelCard for your model. It is highly recommended that you end the name of your class with "Card" as in zFootballCard, or zDragonCard)


	public static zElephantCard persistant;


	// All variables declared public or static in the Model Card class and app can be edited by you, the Model Card Designer. 




	int c;




	// in-app-purchase IDs  
	// #3. If you are using In-App-Purchases, put them here. This is because you might need to call them from different scripts.  
	public const string iap_full_version = "com.example.elephantmannequin.fullversion";





	/// <summary>
	/// Keeps one card alive: the first instance to wake stores itself in persistant, and any later
	/// copy destroys its own GameObject.
	/// </summary>
	void Awake ()
	{

		if (!persistant)   			// ...this will 
			persistant = this;   	//... create only one card... if it is needed.
		else   						// ...this will 
			Destroy (gameObject);   // ...STOP more copies of this card from happening. 
		// Marks the GameObject to survive scene loads, so persistant keeps referring to a live
		// card after the scene that created it is unloaded.
		DontDestroyOnLoad (gameObject);   	// ...this will preserve your persistant card between scenes.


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
	/// Writes the app-wide settings used before any model is chosen, then builds the model picker,
	/// the credits and the shared ground and background lists. It looks up scene objects by name,
	/// so it must run while the picker grid is in the scene.
	/// </summary>
	public void get_main_menu_info ()
	{
		// this functions loads information about the application or app package. It is the first information you will load for the interactive model app. 







		// #5. Tell us what platform you have exported the project for. 
		ModelCard.platform_type = 0;






		// #6. If you are using in app purchases in this app, this needs to be true. 
		ModelCard.contains_in_app_purchases = true;






		// #9. Enable a split test here if you are testing your application. 
		ModelCard.activate_split_test = false;






		// #10. Indicate whether this application is a trial or a propper full version 
		ModelCard.contains_trial = false;






		// #11. Tell us whether this card uses water or not, so it can be turned off for certain platforms. 
		ModelCard.uses_water = true;





		ModelCard.uses_skin_showcase = true;   	 		// #12. if true, this will allow the user to show each model off in all the skin options preset by the application 
		ModelCard.uses_animation_showcase = true;  		// #13. if true, this will allow the user to show each models animations off, by clicking the play button on the user interface 





		ModelCard.app_title = "Elephant Mannequin"; 	// #14. Use this to give your app a name. The app will use this name to mostly to decorate the user interface. 
		ModelCard.app_description = "Adjustable 3D Elephants for Artists."; 	// #15. Describe what tha app does. The app is using description to decorate the user interface and help you market your app 
		// Same Model_Resources path form as the picker thumbnails below.
		ModelCard.app_purchase_background = "Model_Resources/3dx_background_elephant";






		// specify the total amount of models available in your application package  
		ModelCard.number_of_models = 2;   			// #16. This can be anywhere between 1 and 48.  The interactive model app will then listen to your instruction to add that many buttons during the choose model screen. 






		// title of the choose model page 
		ModelCard.choose_model_screen_title = "Choose an Elephant!";  // #17. Use this to cater the choose a model page title, to what your model actually is. 






		// #18. prefab names are the names of the models within the "Resources" folder, they are the names you will instantiate when you want to call a specific model.  
		ModelCard.model_prefab_name = new string[2];   	// loading the prefab names into a model card array. the Interactive Model App will then listen to this instruction and instantiate the correct model when the app wants to. 
		// Index 0 here is the model_id later passed to load_model_default_info and
		// load_animations_skins_backgrounds_and_labels, so this prefab pairs with case 0 in both;
		// reordering these entries means reordering both switches.
		ModelCard.model_prefab_name [0] = "Models/3dx_SHP_AfricanElephant";   // pass prefab names this way 
		// Index 1 pairs with case 1, the baby elephant defaults and buttons.
		ModelCard.model_prefab_name [1] = "Models/3dx_SHP_BabyElephant";   // pass prefab names this way 






		// Finds the picker grid by name and sets its HorizontalLayoutGroup padding to left 150,
		// right 15, top 2, bottom 5. GameObject.Find returns null when no active object has that
		// name, and GetComponent on null then throws.
		GameObject.Find ("grid_model_content_size").GetComponent<HorizontalLayoutGroup> ().padding = new RectOffset (150, 15, 2, 5);
		// Adds the picker button for model 0 with its caption and thumbnail path; the 250 and the
		// 200 by 120 vector are passed to ModelCard as they stand. Two buttons here match
		// number_of_models and the two prefab names.
		ModelCard.model_select_add (0, "African Elephant", "Model_Resources/img_choose_african_elephant", 250, new Vector2 (200, 120));
		ModelCard.model_select_add (1, "Baby Elephant", "Model_Resources/img_choose_baby_elephant", 250, new Vector2 (200, 120));


		// Runs after both model_select_add calls so only the picker buttons left unfilled are
		// hidden.
		ModelCard.disable_the_rest_of_model_select_buttons ();







		// #19. Use the Model Card Class Credit Start() to input the first input that every credit page. Credits will roll the order in which you type them. 

		ModelCard.credit_start (15); 

		// Each credit reuses the thumbnail path of its picker button; the 150 and 90 are passed as
		// given.
		ModelCard.credit_add ("African Elephant", "4toon Studios", "https://www.assetstore.unity3d.com/#!/content/50211?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_choose_african_elephant");
		ModelCard.credit_add ("Baby Elephant", "4toon Studios", "https://assetstore.unity.com/packages/3d/african-animal-baby-elephant-full-version-99125?aid=AFFILIATE_ID", 150, 90, "Model_Resources/img_choose_baby_elephant");




		// Builds the ground and background lists while the credit list is still open, before
		// credit_end. The same method also runs at the end of
		// load_animations_skins_backgrounds_and_labels for every model index.
		load_background_and_platform_options_of_africa_with_water (); 





		// Closes the credit list opened by credit_start (15) and filled by the two credit_add
		// calls.
		ModelCard.credit_end (); 




	}// End of Get Main Menu MenuInfo 






	/// <summary>
	/// Sets the per-model defaults for one index: 0 is the African elephant, 1 the baby, and
	/// anything else falls to ModelCard.load_default_values. Both cases write the same fields with
	/// the same placement, camera, platform, background and light values. Because these are
	/// statics, a field set in only one case would keep the previous model's value when the other
	/// case runs, so a new field belongs in both.
	/// </summary>
	public void load_model_default_info (int model_id)
	{
		// This functions loads the information about the ACTUAL MODEL.  






		switch (model_id) {


		// choose africa_elephant model  
		case 0:


			// This variable states the name of the current model.  
			ModelCard.model_name = "African Elephant";






			// #1. Insert starting position, of where the model will appear, with no camera spin. 
			// This is so the default card, which is the card that shows the model, has a fixed set of starting values when you want to revert to the original card from another card, 
			// if the user happens to change the model or camera positions. It is also the starting values of the default card.  
			ModelCard.starting_position = new Vector3 (0, 0, 0);






			// #2. Insert the starting rotation that the model is started at. 
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0, -90, 0)); 






			// #3. Insert starting camera position 
			ModelCard.default_camera_position = new Vector3 (-5.98f, 1.76f, 3.48f); 






			// #4. Insert the starting rotation where the camera is positioned at the start of the app 
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (7.32f, 119.97f, 0)); 






			// #5. insert the starting field of view that the camera has on startup 
			ModelCard.default_camera_fov = 22.06f; 






			// #6. Indicate true/false whether this uses skin 01 option 
			ModelCard.uses_skin_option_1 = true; 






			// #7. Indicate the default skin for this model in this skin category. 

			ModelCard.default_skin_option_1 = 1;






			// #8. Indicate the number of free skins you want your app to offer. 
			ModelCard.number_of_free_skin_option_1 = 1;






			// #9. the skin option 1 bodypart is the name of your MESHIES on your model.  
			ModelCard.skin_option_1_bodypart_name = new string [1];
			// The single entry here sits beside the one-row skin_option_1_materials arrays filled
			// later.
			ModelCard.skin_option_1_bodypart_name [0] = "Elephant_SHP";   






			// #11. Indicate whether this application contains skins option 2. 
			ModelCard.uses_skin_option_2 = false; 






			// #12. Indicate whether this application contains skins option 3. 
			ModelCard.uses_skin_option_3 = false; 






			// #13. Insert whether this model uses the common platform. We are passing true because we want to adopt the standard 3dx common platforms. 
			ModelCard.uses_platform_options = true;






			// #14. Select the default platform by changing the int 0-max. 
			ModelCard.default_platform = 2;






			// #15. Select the default background of this card, 
			// changing the valllue from 0 - your maximum amount of backgrounds. 
			ModelCard.default_background = 23;









			// #16. set default entity light intensities below. enter zero where there is no used light. 
			ModelCard.default_light_0_intensity = 1f;
			ModelCard.default_light_1_intensity = 1f;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;



			// #19. Input the total amount of course animation steps on your model, before you add legacy animations. 
			ModelCard.number_of_free_animations = 3;






			// Fills the 41-entry bone table here, with the other defaults, rather than in
			// load_animations_skins_backgrounds_and_labels.
			set_body_part_names_and_order_of_4toon_elephant ();





			break;







		// Baby elephant defaults: same camera, placement, platform, background and lights as case
		// 0, with two free skins instead of one, its own mesh name and a 40-bone table.
		case 1:






			// This variable states the name of the current model.  
			ModelCard.model_name = "Baby Elephant";






			// #1. Insert starting position, of where the model will appear, with no camera spin. 
			// This is so the default card, which is the card that shows the model, has a fixed set of starting values when you want to revert to the original card from another card, 
			// if the user happens to change the model or camera positions. It is also the starting values of the default card.  
			ModelCard.starting_position = new Vector3 (0, 0, 0);






			// #2. Insert the starting rotation that the model is started at. 
			ModelCard.starting_rotation = Quaternion.Euler (new Vector3 (0, -90, 0)); 






			// #3. Insert starting camera position 
			ModelCard.default_camera_position = new Vector3 (-5.98f, 1.76f, 3.48f); 






			// #4. Insert the starting rotation where the camera is positioned at the start of the app 
			ModelCard.default_camera_rotation = Quaternion.Euler (new Vector3 (7.32f, 119.97f, 0)); 






			// #5. insert the starting field of view that the camera has on startup 
			ModelCard.default_camera_fov = 22.06f; 






			// #6. Indicate true/false whether this uses skin 01 option 
			ModelCard.uses_skin_option_1 = true; 






			// #7. Indicate the default skin for this model in this skin category. 

			ModelCard.default_skin_option_1 = 1;






			// #8. Indicate the number of free skins you want your app to offer. 
			ModelCard.number_of_free_skin_option_1 = 2;






			// #9. the skin option 1 bodypart is the name of your MESHIES on your model.  
			ModelCard.skin_option_1_bodypart_name = new string [1];
			// Mesh name for the baby prefab; every other skin field keeps the same shape as in
			// case 0.
			ModelCard.skin_option_1_bodypart_name [0] = "BABY_ELEPHANT_SHP";   






			// #11. Indicate whether this application contains skins option 2. 
			ModelCard.uses_skin_option_2 = false; 






			// #12. Indicate whether this application contains skins option 3. 
			ModelCard.uses_skin_option_3 = false; 






			// #13. Insert whether this model uses the common platform. We are passing true because we want to adopt the standard 3dx common platforms. 
			ModelCard.uses_platform_options = true;






			// #14. Select the default platform by changing the int 0-max. 
			ModelCard.default_platform = 2;






			// #15. Select the default background of this card, 
			// changing the valllue from 0 - your maximum amount of backgrounds. 
			ModelCard.default_background = 23;









			// #16. set default entity light intensities below. enter zero where there is no used light. 
			ModelCard.default_light_0_intensity = 1f;
			ModelCard.default_light_1_intensity = 1f;
			ModelCard.default_light_2_intensity = 0;
			ModelCard.default_light_3_intensity = 0;



			// #19. Input the total amount of course animation steps on your model, before you add legacy animations. 
			ModelCard.number_of_free_animations = 3;






			// Baby bone table, one trunk bone shorter than the African one.
			set_body_part_names_and_order_of_4toon_baby_elephant ();






			break; 









		// Any index other than 0 or 1, such as 2 or -1, lands here instead of throwing.
		default:






			// #1. First, load all of the default values 
			ModelCard.load_default_values (); 






			break;






		}





	} // End of Get Model DEFAULT MENUInfo 









	/// <summary>
	/// Fills the animation and skin buttons for one model index, then always rebuilds the ground
	/// and background lists, even for an unknown index where the switch does nothing. It reads only
	/// model_id, so it must get the same index as load_model_default_info or one model's bones end
	/// up beside another model's animations and skins.
	/// </summary>
	public void load_animations_skins_backgrounds_and_labels (int model_id)
	{



		// This function loads the animations, skin options, platform options and label buttons. 






		switch (model_id) {



		// Model 0 loads its 30 animation labels, then its 10 skins.
		case 0: 

			// This function calls the 4toon animation name and label script to populate the ANIMATION buttons on the interface. 
			load_button_names_and_animations_of_4toon_elephant (); 






			// This function then populates the skin buttons on the interface.  
			load_skin_options_of_4toon_elephant ();



			break;





		case 1: 


			// Model 1 loads its 29 animation labels, then its 7 skins.
			load_button_names_and_animations_of_4toon_baby_elephant (); 
			load_skin_options_of_4toon_baby_elephant ();
			break; 


		// An unknown index loads no animation or skin buttons, so whatever the last model wrote
		// stays in ModelCard.
		default: 


			break; 


		}




		// Runs after the switch for every index, so both models share the same 7 grounds, 4 image
		// backgrounds and 3 skyboxes.
		load_background_and_platform_options_of_africa_with_water(); 
	}







	/// <summary>
	/// Puts the African elephant's 10 skin materials in one row of a 1 by 10 array; the column is
	/// the skin slot, starting at 0 with the mannequin material.
	/// </summary>
	public static void load_skin_options_of_4toon_elephant ()
	{


		// skin_option_1_materials
		ModelCard.skin_option_1_materials = new string [1, 10];

		// elephant   
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/mat_elephant_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_elephant_1";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_elephant_2";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/mat_elephant_3";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/mat_elephant_4";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/mat_elephant_pink";
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/mat_elephant_cartoongrey";
		ModelCard.skin_option_1_materials [0, 7] = "Materials_Models/mat_elephant_blackandwhite";
		ModelCard.skin_option_1_materials [0, 8] = "Materials_Models/mat_elephant_gold";
		// Index 9 is the last column; a longer list needs the second array dimension raised, or
		// the write throws IndexOutOfRangeException.
		ModelCard.skin_option_1_materials [0, 9] = "Materials_Models/mat_silhouette";




		// load the thumb path names that begin with a constant name, then a number that is passed .bmp or .png, etc. 
		ModelCard.load_skin_1_thumbs ("img_thumb_elephant_");




		// Runs last, once the materials and the thumbnail prefix are set.
		ModelCard.disable_all_skin_buttons_we_dont_need ();





	}

	/// <summary>
	/// Same layout as the African skins but in a 1 by 7 array; the silhouette material in the last
	/// slot is the same path the adult uses.
	/// </summary>
	public static void load_skin_options_of_4toon_baby_elephant ()
	{
		// skin_option_1_materials
		ModelCard.skin_option_1_materials = new string [1, 7];

		// elephant skins and thumbs  
		ModelCard.skin_option_1_materials [0, 0] = "Materials_Models/mat_baby_elephant_mannequin";
		ModelCard.skin_option_1_materials [0, 1] = "Materials_Models/mat_baby_elephant_cartoongrey";
		ModelCard.skin_option_1_materials [0, 2] = "Materials_Models/mat_baby_elephant_1";
		ModelCard.skin_option_1_materials [0, 3] = "Materials_Models/mat_baby_elephant_wet";
		ModelCard.skin_option_1_materials [0, 4] = "Materials_Models/mat_baby_elephant_pink";
		ModelCard.skin_option_1_materials [0, 5] = "Materials_Models/mat_baby_elephant_gold";
		// Index 6 is the last slot the 1 by 7 array allows.
		ModelCard.skin_option_1_materials [0, 6] = "Materials_Models/mat_silhouette";




		// load the thumb path names that begin with a constant name, then a number that is passed .bmp or .png, etc. 
		ModelCard.load_skin_1_thumbs ("img_thumb_baby_elephant_");




		// Hides unused skin buttons after the 7 baby materials are set.
		ModelCard.disable_all_skin_buttons_we_dont_need ();
	}

	/// <summary>
	/// Builds the ground and background choice lists. Each begin call gets a count equal to the
	/// entries added before its end call: 7 grounds, 4 image backgrounds and 3 skyboxes. Being
	/// static, it needs no instance and is called from both get_main_menu_info and the per-model
	/// loader.
	/// </summary>
	public static void load_background_and_platform_options_of_africa_with_water ()
	{



		// The 7 matches the seven set_platform calls below; adding or removing a ground means
		// changing this number too.
		ModelCard.set_platform_begin (7); 

		ModelCard.set_platform ("water"); 
		ModelCard.set_platform ("grass"); 
		ModelCard.set_platform ("dirt"); 
		ModelCard.set_platform ("hardwood"); 
		ModelCard.set_platform ("tile"); 
		ModelCard.set_platform ("crackedearth"); 
		ModelCard.set_platform ("mud"); 

		// Closes the ground list before the background lists begin.
		ModelCard.set_platform_end (); 



		ModelCard.set_background_sprite_begin (4); 						// Build ::::::::::::: ENTER THIS NUMBER TO MATCH THE AMOUNT OF BACKGROUNDS YOU CREATE BELOW   

		ModelCard.set_background_image ("cloudysky"); 
		ModelCard.set_background_image ("space"); 
		ModelCard.set_background_image ("spotlight"); 
		ModelCard.set_background_image ("africa"); 

		// Closes the image list; skyboxes are counted separately below.
		ModelCard.set_background_sprite_end (); 








		// set skybox type backgrounds this way : 
		ModelCard.set_background_skybox_begin (3);  

		// The skybox count of 3 matches these three calls and is independent of the 4 image
		// backgrounds.
		ModelCard.set_background_skybox ("basic_blue"); 
		ModelCard.set_background_skybox ("basic_grass"); 
		ModelCard.set_background_skybox ("basic_sand"); 
		ModelCard.set_background_skybox_end (); 



	}




	/// <summary>
	/// Fills animation_name with the African clip names and writes each button caption, using c as
	/// the shared slot index. The array holds 30 and exactly 30 set_ani_name_label calls follow, so
	/// the last writes slot 29; a 31st call would throw IndexOutOfRangeException.
	/// </summary>
	void load_button_names_and_animations_of_4toon_elephant ()
	{
		// load your animation names into the intrface buttons. make sure that you array your animation names 
		ModelCard.animation_name = new string [30]; 
		// number_of_clips is set apart from the array length, so both change together.
		ModelCard.number_of_clips = 30; 


		// Resets playback to clip 0 before the new names go in. Without this, a clip index of 29
		// left from the adult's 30 clips would point one past the baby's 29 names.
		A_Game_Loop.persistant.animation_frame = 0.0001f; 
		A_Game_Loop.persistant.animation_current_clip = 0;  

		// c keeps its value from the previous label run, so it must start at 0 here; after the 30
		// calls it equals 30, the first button to hide.
		c = 0; 
		// The first argument is stored verbatim, leading slashes and loop prefix included, while
		// the second is only the visible caption; several captions differ from the clip name, such
		// as Enjoy Life for the idle clip.
		set_ani_name_label ("// loop Idle", "Enjoy Life");
		set_ani_name_label ("// loop Walk", "Walk");
		set_ani_name_label ("// loop Run", "Run");
		set_ani_name_label ("// Turn Left", "Turn Left");
		set_ani_name_label ("// Turn Right", "Turn Right");
		set_ani_name_label ("// loop Strafe Left", "Strafe Left");
		set_ani_name_label ("// loop Strafe Right", "Strafe Right");
		set_ani_name_label ("// loop Swimming", "Swim");
		set_ani_name_label ("// loop Dousing with water", "Dousing with Water");
		set_ani_name_label ("// Start Idle", "Raise Trunk");
		set_ani_name_label ("// loop Idle Trumpet", "Sound Trumpet");
		set_ani_name_label ("// loop Eating", "Eat");
		set_ani_name_label ("// Lie Down", "Lay Down");
		set_ani_name_label ("// loop Rest", "Rest");
		set_ani_name_label ("// loop Sleep", "Sleep");
		set_ani_name_label ("// Wake UP", "Wake Up");
		set_ani_name_label ("// loop Attack", "Attack");
		set_ani_name_label ("// loop Attack Back", "Attack Back");
		set_ani_name_label ("// loop Attack Left Side Leg", "Attack Left");
		set_ani_name_label ("// loop Fight", "Fight 1");
		set_ani_name_label ("// loop Fight Idle", "Fight 2");
		set_ani_name_label ("// loop Fight Idle01", "Fight 3");
		set_ani_name_label ("// loop Run Attack", "Run Attack");
		set_ani_name_label ("// Death 01", "Death 1");
		set_ani_name_label ("// Death", "Death 2");
		// Bind Pose sits in slot 25 here but in slot 0 for the baby, so slot numbers are not
		// shared between models.
		set_ani_name_label ("// Bind Pose", "Static Pose");
		// The hit clips are captioned as trunk poses; only the on-screen text differs from the
		// clip name.
		set_ani_name_label ("// loop Hit Front", "Trunk Down");
		set_ani_name_label ("// loop Hit Left", "Trunk Left");
		set_ani_name_label ("// loop Hit Right", "Trunk Right");
		set_ani_name_label ("// loop Hit Back", "Trunk Forward");





		// After setting the name labels to match the animations, hide the rest of the buttons that are not being used. 
		ModelCard.disable_the_rest_of_buttons_starting_with (c); 

	}



	/// <summary>
	/// Baby version with 29 clips. Its clip names carry no slashes or loop prefix, it has no Attack
	/// Left Side Leg clip, and the order differs, with Bind Pose first and the hit clips before Run
	/// Attack.
	/// </summary>
	void load_button_names_and_animations_of_4toon_baby_elephant ()
	{
		// load your animation names into the intrface buttons. make sure that you array your animation names 
		ModelCard.animation_name = new string [29]; 
		ModelCard.number_of_clips = 29;  
		// Same playback reset as for the adult, so a clip index from the previous model cannot
		// point past this shorter list.
		A_Game_Loop.persistant.animation_frame = 0.0001f; 
		A_Game_Loop.persistant.animation_current_clip = 0; 

		// Restarts the shared counter; after the 29 calls below it is 29.
		c = 0; 
		set_ani_name_label ("Bind Pose", "Static Pose");
		set_ani_name_label ("Idle", "Enjoy Life");
		set_ani_name_label ("Walk", "Walk");
		set_ani_name_label ("Run", "Run");
		set_ani_name_label ("Turn Left", "Turn Left");
		set_ani_name_label ("Turn Right", "Turn Right");
		set_ani_name_label ("Strafe Left", "Strafe Left");
		set_ani_name_label ("Strafe Right", "Strafe Right");
		set_ani_name_label ("Swimming", "Swim");
		set_ani_name_label ("Dousing with water", "Dousing with Water");
		set_ani_name_label ("Start Idle", "Raise Trunk");
		set_ani_name_label ("Idle Trumpet", "Sound Trumpet");
		set_ani_name_label ("Eating", "Eat");
		set_ani_name_label ("Lie Down", "Lay Down");
		set_ani_name_label ("Rest", "Rest");
		set_ani_name_label ("Sleep", "Sleep");
		set_ani_name_label ("Wake UP", "Wake Up");
		set_ani_name_label ("Attack", "Attack");
		set_ani_name_label ("Attack Back", "Attack Back");
		set_ani_name_label ("Fight", "Fight 1");
		set_ani_name_label ("Fight Idle", "Fight 2");
		set_ani_name_label ("Fight Idle01", "Fight 3");
		set_ani_name_label ("Hit Front", "Trunk Down");
		set_ani_name_label ("Hit Left", "Trunk Left");
		set_ani_name_label ("Hit Right", "Trunk Right");
		set_ani_name_label ("Hit Back", "Trunk Forward"); 
		set_ani_name_label ("Run Attack", "Run Attack");
		set_ani_name_label ("Death 01", "Death 1");
		// Slot 28, the last one the 29-entry array holds.
		set_ani_name_label ("Death", "Death 2");





		// After setting the name labels to match the animations, hide the rest of the buttons that are not being used. 
		ModelCard.disable_the_rest_of_buttons_starting_with (c); 

	}




	/// <summary>
	/// Writes one clip: stores code_name in slot c of animation_name, sets the text of the UI
	/// object named lbl_anim_ plus c, then advances c. Example: with c at 3 it fills
	/// animation_name[3], finds lbl_anim_3 and leaves c at 4. If that label object is missing,
	/// GameObject.Find returns null and GetComponent throws, so the scene needs a label for every
	/// slot used.
	/// </summary>
	void set_ani_name_label (string code_name, string label_name)
	{
		ModelCard.animation_name [c] = code_name; 
		GameObject.Find ("lbl_anim_" + c).GetComponent<Text> ().text = label_name; 
		// Incremented last so the array slot and the label name use the same value of c.
		c++;
	}



	/// <summary>
	/// Declares 41 bones, then registers each one with its armature object name, an on-screen label
	/// and four integers passed to ModelCard unchanged. The 41 equals the set_bone calls below: 5
	/// spine, neck, head, 9 trunk, jaw, 4 ear, 8 front leg, hips, 8 hind leg and 3 tail bones.
	/// </summary>
	void set_body_part_names_and_order_of_4toon_elephant ()
	{
		// Be sure to correctly identify the amount of bones here, and populate their names. 
		ModelCard.number_of_bones (41); 





		ModelCard.body_origin_index = 2; 



		// #Arrays of integers and strings must be created and accessed in the order the armature appears. 



		ModelCard.set_bone ("spine1_hiResSpine1", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine2", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine3", "Spine 3", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine4", "Spine 4", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine5", "Spine 5", 1, 0, 2, -1);

		ModelCard.set_bone ("head1_neck", "Neck", 1, 0, 2, -1);
		// The head and jaw pass their first three integers in a different order from the spine and
		// trunk entries; the values go to ModelCard as written.
		ModelCard.set_bone ("head1_head", "Head", 2, 1, 0, -1);
		ModelCard.set_bone ("proboscis01", "Trunk 1", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis02", "Trunk 2", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis03", "Trunk 3", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis04", "Trunk 4", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis05", "Trunk 5", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis06", "Trunk 6", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis07", "Trunk 7", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis08", "Trunk 8", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis09", "Trunk 9", 1, 0, 2, -1);
		ModelCard.set_bone ("jaw", "Jaw", 2, 0, 1, -1); 


		// The adult's ear entries use 0, 2, 1 where the baby's use 0, 1, 2.
		ModelCard.set_bone ("LeftEar01", "Left Ear", 0, 2, 1, -1); 
		ModelCard.set_bone ("LeftEar02", "Left Ear Tip", 0, 2, 1, -1); 
		ModelCard.set_bone ("RrightEar01", "Right Ear", 0, 2, 1, -1);
		ModelCard.set_bone ("RrightEar02", "Right Ear Tip", 0, 2, 1, -1);

		ModelCard.set_bone ("leftLeg1_LoResUpperLeg", "Left Shoulder", 0, 1, 2, -1);
		// The lower-leg entries are the only ones whose last argument is not -1: 4 on the front
		// legs, 1 on the hind legs.
		ModelCard.set_bone ("leftLeg1_LoResLowerLeg", "Left Elbow", 0, 1, 2, 4);
		ModelCard.set_bone ("leftLeg1_LoResFoot", "Left Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg1_LoResToe", "Left Toes", 0, 1, 2, -1);

		ModelCard.set_bone ("rightLeg1_LoResUpperLeg", "Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg1_LoResLowerLeg", "Elbow", 0, 1, 2, 4);
		ModelCard.set_bone ("rightLeg1_LoResFoot", "Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg1_LoResToe", "Toes", 0, 1, 2, -1);


		// Hips come after the front legs, so a bone's place in this list does not follow its place
		// along the body.
		ModelCard.set_bone ("spine1_hiResHips", "Hips", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResUpperLeg", "Left Thigh", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResLowerLeg", "Left Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("leftLeg2_LoResFoot", "Left Ankle", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResToe", "Left Toes", 0, 1, 2, -1);

		ModelCard.set_bone ("rightLeg2_LoResUpperLeg", "Right Thigh", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg2_LoResLowerLeg", "Right Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("rightLeg2_LoResFoot", "Right Ankle", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg2_LoResToe", "Right Toes", 0, 1, 2, -1);

		// The tail closes the list, and the last call is the 41st, matching number_of_bones.
		ModelCard.set_bone ("tail1_Joint1", "Tail 1", 1, 0, 2, -1);
		ModelCard.set_bone ("tail1_Joint2", "Tail 2", 1, 0, 2, -1);
		ModelCard.set_bone ("tail1_Joint3", "Tail Tip", 0, 1, 2, -1);





	}






	/// <summary>
	/// Same structure as the adult table but with 40 bones: the trunk has 8 bones instead of 9, and
	/// the other object names keep the same order.
	/// </summary>
	void set_body_part_names_and_order_of_4toon_baby_elephant ()
	{
		// Be sure to correctly identify the amount of bones here, and populate their names.  
		ModelCard.number_of_bones (40); 





		ModelCard.body_origin_index = 2; 



		// #Arrays of integers and strings must be created and accessed in the order the armature appears. 

		ModelCard.set_bone ("spine1_hiResSpine1", "Spine 1", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine2", "Spine 2", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine3", "Spine 3", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine4", "Spine 4", 1, 0, 2, -1);
		ModelCard.set_bone ("spine1_hiResSpine5", "Spine 5", 1, 0, 2, -1);

		ModelCard.set_bone ("head1_neck", "Neck", 1, 0, 2, -1);
		ModelCard.set_bone ("head1_head", "Head", 2, 1, 0, -1);
		ModelCard.set_bone ("proboscis01", "Trunk 1", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis02", "Trunk 2", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis03", "Trunk 3", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis04", "Trunk 4", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis05", "Trunk 5", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis06", "Trunk 6", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis07", "Trunk 7", 1, 0, 2, -1);
		ModelCard.set_bone ("proboscis08", "Trunk 8", 1, 0, 2, -1);
		// Jaw follows Trunk 8 here, so from this point on every bone sits one place earlier than
		// in the adult table.
		ModelCard.set_bone ("jaw", "Jaw", 2, 0, 1, -1); 


		// The baby's ear entries use 0, 1, 2 for their first three integers.
		ModelCard.set_bone ("LeftEar01", "Left Ear", 0, 1, 2, -1); 
		ModelCard.set_bone ("LeftEar02", "Left Ear Tip", 0, 1, 2, -1); 
		ModelCard.set_bone ("RrightEar01", "Right Ear", 0, 1, 2, -1);
		ModelCard.set_bone ("RrightEar02", "Right Ear Tip", 0, 1, 2, -1);

		ModelCard.set_bone ("leftLeg1_LoResUpperLeg", "Left Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg1_LoResLowerLeg", "Left Elbow", 0, 1, 2, 4);
		ModelCard.set_bone ("leftLeg1_LoResFoot", "Left Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg1_LoResToe", "Left Toes", 0, 1, 2, -1);

		ModelCard.set_bone ("rightLeg1_LoResUpperLeg", "Shoulder", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg1_LoResLowerLeg", "Elbow", 0, 1, 2, 4);
		ModelCard.set_bone ("rightLeg1_LoResFoot", "Wrist", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg1_LoResToe", "Toes", 0, 1, 2, -1);


		ModelCard.set_bone ("spine1_hiResHips", "Hips", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResUpperLeg", "Left Thigh", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResLowerLeg", "Left Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("leftLeg2_LoResFoot", "Left Ankle", 0, 1, 2, -1);
		ModelCard.set_bone ("leftLeg2_LoResToe", "Left Toes", 0, 1, 2, -1);

		ModelCard.set_bone ("rightLeg2_LoResUpperLeg", "Right Thigh", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg2_LoResLowerLeg", "Right Knee", 0, 1, 2, 1);
		ModelCard.set_bone ("rightLeg2_LoResFoot", "Right Ankle", 0, 1, 2, -1);
		ModelCard.set_bone ("rightLeg2_LoResToe", "Right Toes", 0, 1, 2, -1);

		// All three tail joints use 0, 1, 2 here, where the adult uses 1, 0, 2 on the first two.
		ModelCard.set_bone ("tail1_Joint1", "Tail 1", 0, 1, 2, -1);
		ModelCard.set_bone ("tail1_Joint2", "Tail 2", 0, 1, 2, -1);
		// The 40th call, matching number_of_bones (40).
		ModelCard.set_bone ("tail1_Joint3", "Tail Tip", 0, 1, 2, -1);




	}



}
