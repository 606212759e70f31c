/*
 * Drives the figure-posing scene each frame as one persistent instance. Update reads up to two
 * touches and turns finger movement into resolution-independent deltas and a pinch distance
 * change. It passes press, move and release events to mouse_initial_press, mouse_action and
 * mouse_release. It then runs an idle timer that calls deactivate_all_buttons after five seconds,
 * steps any pending screenshot stage and the playing animation, refreshes the notification and
 * selection messages, calls fps_changer and counts down the purchase trial on its label. The
 * integer current_game_state, compared against the STATE_ constants, is the mode shared with the
 * rest of this partial class, and editor-only keys below drive testing shortcuts.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

//  This is the main script that deals with:
//      1) Touch Input
//      2) Game States (menu/button/input/drawing modes for the user)
//      3) Button and menu interaction
//      4) Going to other scenes
//      5) Saving all personalized data for the rigs (name, images, settings, drawings)


public partial class A_Game_Loop : MonoBehaviour {

    /// <summary>
    /// Set by the first instance to run Awake; any later instance destroys its own GameObject, so
    /// other code reaches the live loop through this field.
    /// </summary>
    public static A_Game_Loop persistant;   // A reference to itself, makes this a singleton

    /// <summary>
    /// player and cam_control are used directly by the editor T key, so they must be assigned
    /// before that key is pressed or those calls throw.
    /// </summary>
    private BodyMove player;
    private CamControl cam_control;
    private LightControl light_control_0;
    private LightControl light_control_1;
    private LightControl light_control_2;
    private LightControl light_control_3;

    // This is a model that was clicked on to enter edit mode
    public GameObject model_origin;

    private GridControl cam_draw;
    private GameObject cam;

    public int selected_model_id;
    public bool player_loaded = false;

    private float initial_touch_x;
    private float initial_touch_y;

    /// <summary>
    /// Finger one's latest screen position in pixels and the previous frame's position, from which
    /// touch_x_change and touch_y_change are built.
    /// </summary>
    private float touch_x;
    private float touch_y;
    private float touch_previous_x;
    private float touch_previous_y;
    private float touch_x_change;
    private float touch_y_change;

    private float initial_touch_two_x;
    private float initial_touch_two_y;

    /// <summary>
    /// Same tracking for finger two, always read from touch index 1.
    /// </summary>
    private float touch_two_x;
    private float touch_two_y;
    private float touch_two_previous_x;
    private float touch_two_previous_y;
    private float touch_two_x_change;
    private float touch_two_y_change;

    /// <summary>
    /// Pinch tracking: the pixel distance between the two fingers now and on the last frame, and
    /// the difference between them.
    /// </summary>
    private float touch_two_new_distance;
    private float touch_two_previous_distance;
    private float touch_two_change_in_distance;

    public string player_name;

    /// <summary>
    /// Gates the idle button timer in Update, together with model_edit_mode.
    /// </summary>
    private bool touch_released = true;

    /// <summary>
    /// Zeroed on every frame finger one begins, moves or rests.
    /// </summary>
    private float fps_touch_down;

    public bool model_edit_mode;

    public int what_is_selected;

    /// <summary>
    /// Starts at STATE_ADJUSTING_MODEL rather than STATE_NOTHING_SELECTED.
    /// </summary>
    public int current_game_state = STATE_ADJUSTING_MODEL;

    /// <summary>
    /// Modes are plain ints rather than an enum, so current_game_state can hold any int, and each
    /// check in Update compares it to a single constant with ==.
    /// </summary>
    public const int STATE_NOTHING_SELECTED = 0;
    public const int STATE_ADJUSTING_MODEL = 1;
    public const int STATE_ROTATING_JOINT = 3;
    public const int STATE_CAMERA_PAN = 4;
    public const int STATE_CAMERA_ROTATE = 5;
    public const int STATE_CAMERA_FOV = 6;
    public const int STATE_CAMERA_ANGLE = 7;
    public const int STATE_CAMERA_SPIN = 8;
    public const int STATE_CAMERA_DISTANCE = 9;
    public const int STATE_ADJUSTING_SELECTED = 10;
    public const int STATE_DRAWING = 11;
    public const int STATE_SAVING_SCENE = 12;
    public const int STATE_SAVING_SCREENSHOT = 13;
    public const int STATE_EXITING_TO_MAIN_MENU = 14;
    public const int STATE_SPEED_CONTROL = 15;
    public const int STATE_SCROLLING = 16;
    public const int STATE_CHANGE_COLORS = 17;
    public const int STATE_FPS_MENU = 18;
    public const int STATE_IN_APP_PURCHASE_MENU = 19;
    public const int STATE_OPTIONS_MENU = 20;
    public const int STATE_LIMB_ROLL = 21;
    public const int STATE_ADJUSTING_FEATURES = 22;
    public const int STATE_SHOWCASE_ANIMATIONS = 23;
    public const int STATE_SHOWCASE_SKINS = 24;

    /// <summary>
    /// Trial countdown text in minutes:seconds form, rebuilt every frame while the trial runs.
    /// </summary>
    private string minSec;

    // Animation Settings

    public int animating_model;        // 0 model is not playing animation, 1 model is playing animation, 2 model is paused, etc
    public float animation_frame;      // The current frame the animation is at (1, 2, 3, ... etc)
    public int animation_current_clip; // The current animation clip
    public float animation_speed = 0.3f;  // The speed the animation was at the last time the user wanted to see it, or default if they never adjusted it
    public bool animation_is_playing;  // Is the animation currently playing or paused
    public bool animation_is_looping;  // If an animation reaches the last frame, should it jump back to the first frame and repeat?
    public int animation_total_clips = 1; // There is at least one animation clip - can increase to 3 presently (idle transform option)

    public string[] animation_name;    // Array of animation clip names in the form of strings
    public int[] animation_number_of_loops; // Array of number of loops in each animation clip
    public float animation_scroll_position = 1f; // The position of the animation timeline the user has scrolled to. 1f is the last frame which is displayed by default

    // Joint adjustment buttons
    public int current_joint_type = 0;

    public bool adjust_type_switch;

    // Adjustable Feautres 
    public int currently_adjusting_feature = 0;
    public float adjustable_features_scroll_position = 1f;

    public bool temporarily_saved_camera;
    public float tempsave_animation_frame;
    public int tempsave_animation_current_clip;

    // Label for Selection Info
    // 1. nothing is selected
    // 2. limb is selected on model model_10 joint_0 - Body
    // 3. limb is selected on feedback rig
    // e.g. selection_info_message 
    public string selection_info_message = "Selection Info";
    public float selection_info_time;

    // This is the story for adjusting things when the model is in the process of
    // being saved. The process goes as follow - 2 stages.

    // 1. the user presses save and the whole screen goes black and you can not
    // see the model. The model is offseted on the z axis and a render texture
    // is created and applied to the camera.
    //
    // 2. Pause a few moments.
    //
    // 3. Then it does the render to texture, matching images the size of the render texture
    // and WriteAllBytes to save the screenshot as a .png

    private int save_screenshot_stage = 0;
    private Texture2D blacktex;

    private string screenshot_source_save_path;
    private string screenshot_source_find_path;
    public bool mouse_hold_message;

    private float screenshot_fail_timer;

    public bool save_and_exit;

    private bool screenshot_transparency_toggle;

    /// <summary>
    /// Set when a second finger lands and cleared when either finger lifts.
    /// </summary>
    private bool touch_two_down;
    private int screenshot_save_location_index = 0;
    private int screenshot_size_multiplier = 1;
    private string screenshot_size_text = "1000x1000";
    private string screenshot_filename = "blank.png";
    private string screenshot_save_location;

    // background 1 is blue
    // background 2 is yellow
    public int current_background = 1;
    public Color current_background_color = Color.blue;
    public Color previous_background_color = Color.blue;

    /// <summary>
    /// Update calls run_information_notification_message only while this is above -1.
    /// </summary>
    public float information_notification_time;

    public  bool taking_a_screenshot;

    private string ss_time_stamp;

    private Texture2D temporary_screenshot;
    private Texture2D whitetex;
    private Texture2D thumbnail_texture;

    private string test_path;

    private int thumbnail_width;
    private int thumbnail_height;

    private float thumbnail_multiplier_width;
    private float thumbnail_multiplier_height;

    public int color_picker_menu;

    // BodyMove.cs player variables to keep
    // to Hue Saturation Value colors

    public float color_h;
    public float color_s;
    public float color_v;

    public Color color_previous = Color.yellow;
    public Color color_new = Color.blue;

    // Has a color been selected and a new color has been applied
    // from the color changer window?
    public bool color_change_menu_open;

    // Update color to BodyMove.cs
    public Color color_temp = Color.green;
    public Color color_full_saturation = Color.blue;
    public Color color_hue = Color.blue;
    public Color color_value = Color.blue;

    public bool set_initial_hue_slider = false;
    public bool set_initial_saturation_slider = false;
    public bool set_initial_value_slider = false;

    // Does the model link to the new platform the user selects or
    // does the model stay on the default platform

    public bool link_model_to_platform_is_on = true;
    public float color_brightness;

    // The user can change the color for the body of the character
    // There are three skins they start with
    public int current_skin_option_1 = 0;
    public bool skin_option_1_menu_is_open;

    public int current_skin_option_2;
    public bool skin_option_2_menu_is_open;

    public int current_skin_option_3;
    public bool skin_option_3_menu_is_open;
    public bool skin_option_upgrade_is_open;

    public int current_platform = 0;

    public bool background_menu_is_open;

    public bool background_color_menu_is_open;

    public bool platform_menu_is_open;

    private bool joint_menu_is_open;

    public bool joint_blue_is_on = false;
    public bool joint_yellow_is_on = true;

    // 0 - not transparent
    // 1, 2 - transparent, stays on
    public int grid_state;

    public Sprite sprite_checkmark;
    public Sprite sprite_x;
    public bool water_is_on;
    public bool platform_is_on;

    // 0 no platform
    // 1 platform 1
    // 2 platform 2
    public int current_platform_id;
    public int currently_selected_platform_type;

    public float current_background_hue;
    public float current_background_saturation;
    public float current_background_value;
    public float previous_background_hue;
    public float previous_background_saturation;
    public float previous_background_value;

    // quick right now solution to  holding down modifier
    private bool usertappedabutton;
    private bool userinitialmouse;

    // frames per second changer.
    public int fps_touching = 30;
    public int fps_notouching = 30;
    public int fps_current = 30;

    /// <summary>
    /// Seconds since the idle timer was last zeroed; it is reset to 0 on every frame one of the
    /// menus listed in Update is open.
    /// </summary>
    private float drawing_buttons_count;

    /// <summary>
    /// Set once the idle timer passes five seconds, so deactivate_all_buttons is not called again
    /// on every later frame.
    /// </summary>
    private bool hidden_buttons;

    public int show_joints_state = 0;

    public bool tutorial_is_on;

    public int tutorial_mission = 5;
    public int tutorial_next = 1;

    // What step in the tutorial the user is on.
    public int tutorial_state = 0;
    public float tutorial_float_progress = 0f;
    public float tutorial_int_progress = 0f;

    // What state represents the beginning of the tutorial
    public const int tutorial_state_begin = 0;

    public const int tutorial_state_camera_rotate = 1;
    public const int tutorial_state_camera_pan = 2;
    public const int tutorial_state_camera_distance = 3;
    public const int tutorial_state_camera_zoom = 4;
    public const int tutorial_state_camera_spin = 5;
    public const int tutorial_state_camera_angle = 6;
    public const int tutorial_state_show_joints = 7;

    public const int tutorial_state_show_unselected_joints = 38;

    // What states represent the "body" part of the tutorial.
    public const int tutorial_state_limb_select = 8;
    public const int tutorial_state_limb_angle = 9;
    public const int tutorial_state_limb_rotate = 10;
    public const int tutorial_state_limb_roll = 30;
    public const int tutorial_state_limb_lever = 32;  // Lever or body switch
    public const int tutorial_state_limb_lever_switch = 31;
    public const int tutorial_state_limb_distance = 36;  // Lever or body switch
    public const int tutorial_state_limb_distance_switch = 37;
    public const int tutorial_state_limb_deselect = 11;

    // What states represent the "light" part of the tutorial.
    public const int tutorial_state_light_select = 12;
    public const int tutorial_state_light_brightness = 13;
    public const int tutorial_state_light_rotate = 14;
    public const int tutorial_state_light_color = 15;
    public const int tutorial_state_light_sliders = 16;
    public const int tutorial_state_light_new_or_revert = 17;

    // What state represents the "animations" part of the tutorial
    public const int tutorial_state_animation_menu = 18;
    public const int tutorial_state_animation_select = 19;

    public const int tutorial_state_animation_speed = 20;
    public const int tutorial_state_animation_playpause = 21;
    public const int tutorial_state_animation_frame = 22;
    public const int tutorial_state_animation_ok_or_cancel = 23;

    public const int tutorial_state_adjustable_features = 33;
    public const int tutorial_state_adjustable_features_adjust = 35;
    public const int tutorial_state_adjustable_features_done = 34;

    // The appearance state
    public const int tutorial_state_appearance_skin = 24;

    public const int tutorial_state_appearance_background = 26;

    public const int tutorial_state_appearance_platform = 25;

    public const int tutorial_state_appearance_platform_select = 39;
    public const int tutorial_state_appearance_platform_height = 40;
    public const int tutorial_state_appearance_platform_angle_switch = 41;
    public const int tutorial_state_appearance_platform_angle = 42;

    public const int tutorial_state_appearance_platform_water_activate = 43;
    public const int tutorial_state_appearance_platform_water_height = 44;
    public const int tutorial_state_appearance_platform_water_deactivate = 45;

    public const int tutorial_state_appearance_body = 46;
    public const int tutorial_state_appearance_body_height = 47;
    public const int tutorial_state_appearance_body_angle_switch = 48;
    public const int tutorial_state_appearance_body_angle = 49;
    public const int tutorial_state_appearance_body_rotate = 50;


    public const int tutorial_state_appearance_grid = 27;
    public const int tutorial_state_drawedit = 28;
    public const int tutorial_state_finished = 29;
    public const int tutorial_state_end_close_and_save = 100;

    public bool pre_showcase_state_saved;

    public bool adjustable_features_menu_is_on;

    // Use this for initialization
    void Start () {

        
        // The animation speed is reset from ModelCard's default each time Start runs, and looping
        // is turned on.
        animation_speed = ModelCard.default_animation_speed;  // The speed the animation was at the last time the user wanted to see it, or default if they never adjusted it
        animation_is_looping = true;  // If an animation reaches the last frame, should it jump back to the first frame and repeat?

        // These two lines are the most important ones for
        // locking the frame rate down. 
        QualitySettings.vSyncCount = 0;
        // vSyncCount must be 0 first, because while vSync is on Unity ignores targetFrameRate and
        // follows the display refresh.
        Application.targetFrameRate = 30;
    }

    /// <summary>
    /// Runs before Start, so which instance survives is settled before any initialization happens.
    /// </summary>
    void Awake() {

		// Unity's Object bool check also treats a destroyed instance as false, so a destroyed loop
		// leaves the slot open for the next one.
		if (!persistant) {
			persistant = this;
		} else {
			Destroy (gameObject);
		}

		// Sets this to not be destroyed when reloading scene
		DontDestroyOnLoad (gameObject);
	}

    void Update()
    {

        // All input, timer, animation and trial work waits for player_loaded, while the editor
        // keys further down run regardless.
        if (player_loaded)
        {

            if (Input.touchCount > 0)
            {

                // Finger one is handled before finger two every frame, so the second-finger
                // distance code below always measures from finger one's position as updated in
                // this same frame.
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    Debug.Log("Android: 1st touch press event");
                    // userinitialmouse is set on every press of either finger.
                    userinitialmouse = true;
                    // We have the press event, prepare our initial clip size and initaite the usertappedabutton
                    touch_x = Input.GetTouch(0).position.x;
                    // Previous equals current and the change is zeroed so the first move frame
                    // measures only motion since this press, not from where the last gesture
                    // ended.
                    touch_previous_x = touch_x;
                    touch_x_change = 0;

                    touch_y = Input.GetTouch(0).position.y;
                    touch_previous_y = touch_y;
                    touch_y_change = 0;

                    mouse_initial_press();

                    fps_touch_down = 0;

                    // When both fingers land in the same frame, the second finger's baseline and
                    // pinch distance are set here too, with the pinch change zeroed, and
                    // touch_two_down marks the two-finger gesture as active.
                    if (Input.touchCount > 1)
                    {
                        touch_two_x = Input.GetTouch(1).position.x;
                        touch_two_x_change = 0;
                        touch_two_previous_x = touch_two_x;

                        touch_two_y = Input.GetTouch(1).position.y;
                        touch_two_y_change = 0;
                        touch_two_previous_y = touch_two_y;

                        touch_two_previous_distance =
                            get_distance(touch_x, touch_y, touch_two_x, touch_two_y);
                        touch_two_change_in_distance = 0;

                        userinitialmouse = true;
                        touch_two_down = true;
                    }
                }

                // move / timer goes down to find touch is pressed down
                if (Input.GetTouch(0).phase == TouchPhase.Moved ||
                    (Input.GetTouch(0).phase == TouchPhase.Stationary))
                {
                    touch_x = Input.GetTouch(0).position.x;
                    // Movement is previous minus current, divided by screen size and scaled by
                    // 400, so a full-width swipe is 400 units on any resolution. For example, on a
                    // 1000-pixel-wide screen, moving from x 600 to 550 gives (600-550)/1000*400 =
                    // 20, and moving right gives a negative value.
                    touch_x_change = (touch_previous_x - touch_x) / Screen.width * 400;
                    touch_previous_x = touch_x;

                    touch_y = Input.GetTouch(0).position.y;
                    touch_y_change = (touch_previous_y - touch_y) / Screen.height * 400;
                    touch_previous_y = touch_y;

                    fps_touch_down = 0;
                    // Stationary frames also reach here, with zero deltas, so mouse_action is
                    // called on every frame finger one is down.
                    mouse_action();
                }

                if ((Input.GetTouch(0).phase == TouchPhase.Ended) ||
                   (Input.GetTouch(0).phase == TouchPhase.Canceled))
                {
                    Debug.Log("1st touch release event");

                    // If a touch release is happening, we need to reset the touch_x and touch_y
                    // or else the player will continue to jump
                    if (Input.touchCount > 1)
                    {
                        // The remaining finger's position becomes the new baseline with zero
                        // deltas, so when it is later read as finger one its first delta measures
                        // only its own motion.
                        touch_x = Input.GetTouch(1).position.x;
                        touch_previous_x = touch_x;

                        touch_y = Input.GetTouch(1).position.y;
                        touch_previous_y = touch_y;

                        touch_x_change = 0;
                        touch_y_change = 0;
                    }

                    // Lifting finger one ends the two-finger gesture even while finger two is
                    // still down, and mouse_release runs once for this finger.
                    touch_two_down = false;
                    mouse_release();
                }
            }

            if (Input.touchCount > 1)
            {
                if (Input.GetTouch(1).phase == TouchPhase.Began)
                {
                    Debug.Log("2nd touch press event");

                    userinitialmouse = true;

                    touch_two_x = Input.GetTouch(1).position.x;
                    touch_two_previous_x = touch_two_x;
                    touch_two_x_change = 0;

                    touch_two_y = Input.GetTouch(1).position.y;
                    touch_two_previous_y = touch_two_y;
                    touch_two_y_change = 0;

                    // The baseline pinch distance runs from finger one's latest position to the
                    // new second finger, and the change is zeroed so the first move frame does not
                    // report the whole gap as a pinch.
                    touch_two_previous_distance =
                        get_distance(touch_x, touch_y, touch_two_x, touch_two_y);
                    touch_two_change_in_distance = 0;

                    touch_two_down = true;
                }

                // move / timer goes down to find touch is pressed down
                if (Input.GetTouch(1).phase == TouchPhase.Moved ||
                (Input.GetTouch(1).phase == TouchPhase.Stationary))
                {
                    touch_two_x = Input.GetTouch(1).position.x;
                    // Finger two's movement is scaled the same way as finger one's, 400 units per
                    // full screen width or height.
                    touch_two_x_change = (touch_two_previous_x - touch_two_x) / Screen.width * 400;
                    touch_two_previous_x = touch_two_x;

                    touch_two_y = Input.GetTouch(1).position.y;
                    touch_two_y_change = (touch_two_previous_y - touch_two_y) / Screen.height * 400;
                    touch_two_previous_y = touch_two_y;

                    touch_two_new_distance =
                        get_distance(touch_x, touch_y, touch_two_x, touch_two_y);

                    // The change is previous minus new distance, so fingers moving together give a
                    // positive value and spreading gives a negative one. For example, 300 pixels
                    // apart last frame and 250 now gives 50. Unlike the move deltas, this stays in
                    // raw pixels and is not scaled by screen size.
                    touch_two_change_in_distance =
                        touch_two_previous_distance - touch_two_new_distance;

                    touch_two_previous_distance = touch_two_new_distance;
                }

                if ((Input.GetTouch(1).phase == TouchPhase.Ended) ||
                   (Input.GetTouch(1).phase == TouchPhase.Canceled))
                {
                    Debug.Log("2nd touch release event");
                    // If the mouse button is released, also reset our bool that states touch may be being held down

                    touch_two_down = false;
                    // Releasing either finger calls mouse_release, so when both lift in the same
                    // frame it is called twice.
                    mouse_release();
                }
            }

            // The idle timer advances only while touch_released is true and model edit mode is
            // off.
            if (touch_released && !model_edit_mode)
            {
                // While the save, screenshot, FPS, options or purchase menu is open the count is
                // zeroed every frame, so buttons are never hidden under those menus.
                if (current_game_state == STATE_SAVING_SCENE)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_SAVING_SCREENSHOT)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_FPS_MENU)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_OPTIONS_MENU)
                {
                    drawing_buttons_count = 0;
                }
                if (current_game_state == STATE_IN_APP_PURCHASE_MENU)
                {
                    drawing_buttons_count = 0;
                }

                // If 5 seconds go buy and the user miraculously hadn't touched the screen, it's assumed that they have walked off
                // and maybe the device is left on the charger. There's no reason to have this pressure/battery draining.
                drawing_buttons_count += Time.deltaTime;
                // At 30 frames per second the count passes 5 after roughly 150 idle frames, and
                // hidden_buttons keeps the deactivation to that single frame.
                if (drawing_buttons_count > 5 && hidden_buttons == false)
                {
                    hidden_buttons = true;
                    deactivate_all_buttons();
                }

            }

            // run_screenshot_sequence is called on every frame the stage is nonzero.
            if (save_screenshot_stage != 0)
            {
                run_screenshot_sequence();
            }

            // Only value 1 advances the animation; other values, such as paused, skip
            // animation_update.
            if (animating_model == 1)
            {
                // Update time and set value on the animation sampling code slider
                animation_update();
            }

            if (information_notification_time > -1f)
            {
                run_information_notification_message();
            }
            // The selection info message is refreshed every frame, with no timer check here.
            display_selection_info_message();

            fps_changer();

            if (ModelCard.user_activated_trial)
            {
                // The trial time is shared through ModelCard and drops by the real frame time, so
                // the countdown keeps going whatever the frame rate.
                ModelCard.in_app_purchase_trial_time -= Time.deltaTime;

                // The cast to int happens before the division, so whole seconds are split into
                // minutes and zero-padded seconds. For example, 125.7 seconds becomes 125, and
                // 125/60 = 2 and 125%60 = 5 give 2:05.
                minSec = string.Format("{0}:{1:00}", (int)ModelCard.in_app_purchase_trial_time / 60, (int)ModelCard.in_app_purchase_trial_time % 60);
                // The label is looked up by name every frame and must exist and be active, because
                // otherwise GameObject.Find returns null and the GetComponent call throws.
                GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = minSec;
                // Once the time drops below zero the label is forced to 0 and the expiry handler
                // is called, and both repeat on every later frame for as long as
                // user_activated_trial stays true.
                if (ModelCard.in_app_purchase_trial_time < 0)
                {
                    GameObject.Find("lbl_purchase_trial").GetComponent<Text>().text = "0";
                    ModelCard.update_in_app_purchase_when_trial_time_is_up();
                }
            }
        }

        // These shortcuts exist only in the editor and run even before player_loaded is set.
        if (Application.isEditor)
        {
            if (Input.GetKeyDown(KeyCode.S))
            {
                // The folder is created before the capture so the file has somewhere to go; the
                // file name joins a Save prefix, the date and the hour, minute and second.
                if (!System.IO.Directory.Exists("C:/Users/Owner/Desktop/MyMarketingImages/"))
                {
                    System.IO.Directory.CreateDirectory("C:/Users/Owner/Desktop/MyMarketingImages/");
                }

                ScreenCapture.CaptureScreenshot("C:/Users/Owner/Desktop/MyMarketingImages/Save"
                    + System.DateTime.Now.ToString("_yyyy-MM-dd_") +
                    System.DateTime.Now.ToString("hh-mm-ss") + ".png");

                Debug.Log("Screen Shot Captured. Save in MyMarketingImages/");
            }

            // Capture Image
            if (Input.GetKeyDown(KeyCode.M))
            {
                // The panel is set up before the save starts, with transparency on. Any staged
                // work is driven by the save_screenshot_stage branch above, which only runs while
                // player_loaded is true.
                initialize_screenshot_panel();
                screenshot_transparency_toggle = true;
                start_save_screenshot();
                // Clearing model_edit_mode afterwards also lets the idle button timer run again.
                model_edit_mode = false;
                Debug.Log("Thumbnail Captured. Save in Renders/");
            }

            // Reset Player Prefs
            if (Input.GetKeyDown(KeyCode.P))
            {
                // Clears the purchase, subscription, trial and split-test flags and turns the
                // tutorial back on. PlayerPrefs.Save writes them to storage right away rather than
                // waiting for a clean quit.
                PlayerPrefs.SetInt("bought_full_version", 0);
                PlayerPrefs.SetInt("bought_subscription", 0);
                PlayerPrefs.SetInt("trial_activated", 0);
                PlayerPrefs.SetInt("split_test", 0);
                PlayerPrefs.SetInt("tutorial_is_on", 1);
                PlayerPrefs.Save();
                Debug.Log("Prefs reset");
            }

            // Change Joint Rotation
            if (Input.GetKeyDown(KeyCode.T))
            {
                // Each bone in turn is selected and rotated by 20 through player, so the last bone
                // is left selected afterwards.
                for (int i = 0; i < Game.current.model.number_of_bones; i++)
                {
                    player.selected_limb_index = i;
                    Debug.Log(i + ": " + ModelCard.body_bones[i]);
                    player.change_limb_rotation(20f);
                }
                // Every platform is applied in order, which leaves current_platform at the last
                // index; for example, with four platform materials it ends at 3.
                for (int i = 0; i < ModelCard.platform_material_name.Length; i++)
                {
                    current_platform = i;
                    cam_control.set_platform(i);

                }
                // Background indexes 0 through 29 are applied in turn, and the last call uses 29.
                for (int i = 0; i < 30; i++)
                {
                    cam_control.change_background(i);
                }
            }
            //test to buy full version
            if (Input.GetKeyDown(KeyCode.B))
            {
                // The purchase panel must be active in the scene, or GameObject.Find returns null
                // and the call throws.
                GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>().BuyFullVersion();
            }

            // Show game state
            if (Input.GetKeyDown(KeyCode.W))
            {
                show_game_state();
            }
        }
    }

    /// <summary>
    /// Logs the name of the current mode, and any value without a matching constant is logged as
    /// Unidentified State.
    /// </summary>
    void show_game_state()
    {
        switch (current_game_state)
        {
            case STATE_ADJUSTING_MODEL:
                {
                    Debug.Log("STATE_ADJUSTING_MODEL");
                    break;
                }

            case STATE_NOTHING_SELECTED:
                {
                    Debug.Log("STATE_NOTHING_SELECTED");
                    break;
                }

            case STATE_ROTATING_JOINT:
                {
                    Debug.Log("STATE_ROTATING_JOINT");
                    break;
                }

            case STATE_CAMERA_PAN:
                {
                    Debug.Log("STATE_CAMERA_PAN");
                    break;
                }

            case STATE_CAMERA_ROTATE:
                {
                    Debug.Log("STATE_CAMERA_ROTATE");
                    break;
                }

            case STATE_CAMERA_FOV:
                {
                    Debug.Log("STATE_CAMERA_FOV");
                    break;
                }

            case STATE_CAMERA_ANGLE:
                {
                    Debug.Log("STATE_CAMERA_ANGLE");
                    break;
                }

            case STATE_CAMERA_SPIN:
                {
                    Debug.Log("STATE_CAMERA_SPIN");
                    break;
                }

            case STATE_CAMERA_DISTANCE:
                {
                    Debug.Log("STATE_CAMERA_DISTANCE");
                    break;
                }

            case STATE_ADJUSTING_SELECTED:
                {
                    Debug.Log("STATE_ADJUSTING_SELECTED");
                    break;
                }

            case STATE_DRAWING:
                {
                    Debug.Log("STATE_DRAWING");
                    break;
                }

            case STATE_SAVING_SCENE:
                {
                    Debug.Log("STATE_SAVING_SCENE");
                    break;
                }

            case STATE_SAVING_SCREENSHOT:
                {
                    Debug.Log("STATE_SAVING_SCREENSHOT");
                    break;
                }

            case STATE_EXITING_TO_MAIN_MENU:
                {
                    Debug.Log("STATE_EXITING_TO_MAIN_MENU");
                    break;
                }

            case STATE_SPEED_CONTROL:
                {
                    Debug.Log("STATE_SPEED_CONTROL");
                    break;
                }

            case STATE_SCROLLING:
                {
                    Debug.Log("STATE_SCROLLING");
                    break;
                }

            case STATE_CHANGE_COLORS:
                {
                    Debug.Log("STATE_CHANGE_COLORS");
                    break;
                }

            case STATE_FPS_MENU:
                {
                    Debug.Log("STATE_FPS_MENU");
                    break;
                }

            case STATE_IN_APP_PURCHASE_MENU:
                {
                    Debug.Log("STATE_IN_APP_PURCHASE_MENU");
                    break;
                }

            case STATE_OPTIONS_MENU:
                {
                    Debug.Log("STATE_OPTIONS_MENU");
                    break;
                }

            case STATE_LIMB_ROLL:
                {
                    Debug.Log("STATE_LIMB_ROLL");
                    break;
                }

            case STATE_ADJUSTING_FEATURES:
                {
                    Debug.Log("STATE_ADJUSTING_FEATURES");
                    break;
                }
            //first show case is dragging animations across
            case STATE_SHOWCASE_ANIMATIONS:
                {
                    Debug.Log("STATE_SHOWCASE_ANIMATIONS");
                    break;
                }
            case STATE_SHOWCASE_SKINS:
                {
                    Debug.Log("STATE_SHOWCASE_SKINS");
                    break;
                }



            default:
                {
                    Debug.Log("Unidentified State");
                    break;
                }

        }
    }



    /// <summary>
    /// Called from Update on the frame finger one first touches, after touch_x and touch_y are set
    /// but before fps_touch_down is cleared and before a second finger landing in the same frame is
    /// recorded; it logs the current mode, and with no control held a touch on a joint marker
    /// selects that limb.
    /// </summary>
    public void mouse_initial_press()
    {
        show_game_state();
        if (current_game_state == STATE_ADJUSTING_MODEL) player.select_limb_at(touch_x, touch_y);
    }
}
