/*
 * Holds the play scene's on-screen messages, the start-up wiring once the model is loaded, the
 * switch between edit and draw mode, frame-rate throttling and a few input helpers. Two message
 * channels are driven by timers that the per-frame display_selection_info_message and
 * run_information_notification_message count down. Both timers are set or reset by the methods
 * that show the messages. PlayerExists must run first, because it finds the player, camera, lights
 * and grid that every other method here uses. PlayerExists then ends by entering edit mode. While
 * taking_a_screenshot is set, both message panels are kept hidden.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Purchasing;
public partial class A_Game_Loop : MonoBehaviour {
public void user_clicked_animation_playpause() {
animation_is_playing=!animation_is_playing;
if (animation_is_playing) {
GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text="Pause";
GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text="Speed Control";
}
else {
GameObject.Find("lbl_animation_playpause").GetComponent<Text>().text="Play";
GameObject.Find("lbl_animation_speedcontrol").GetComponent<Text>().text="Frame Control";
// On pause, the current clip is played from normalized time animation_frame, so the frame control
// starts from the frame it will later adjust.
player.anim.Play(ModelCard.animation_name[animation_current_clip],-1, animation_frame);
set_selection_info_message("Paused: "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
// Runs after the toggle, so the message reflects the new playing state.
refresh_animation_selection();
if (tutorial_is_on&&tutorial_state==tutorial_state_animation_playpause) {
tutorial_int_progress=tutorial_int_progress+1;
}
}
void refresh_animation_selection() {
if (animation_is_playing) {
if (animation_is_looping) {
// The showcase adds a 1-based position, so clip 0 of 5 reads "1 / 5". The clip's display name
// comes from the scene label "lbl_anim_" plus its index.
if (current_game_state==STATE_SHOWCASE_ANIMATIONS) {
set_selection_info_message("Looping Animation "+(animation_current_clip+1)+" / "+ModelCard.animation_name.Length+": "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
else {
set_selection_info_message("Looping: "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
}
else if (current_game_state==STATE_SHOWCASE_ANIMATIONS) {
set_selection_info_message("Playing Animation "+(animation_current_clip+1)+" / "+ModelCard.animation_name.Length+": "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
else {
set_selection_info_message("Playing: "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
}
else {
set_selection_info_message("Paused: "+GameObject.Find("lbl_anim_"+animation_current_clip).GetComponent<Text>().text,true,true);
}
}
public void set_selection_info_message(string message, bool down, bool initial) {
if (!taking_a_screenshot) {
// An initial message gets a full 3 seconds. A repeat call (initial false, sent each frame of a
// drag) only tops the timer up to 1 second, so the message stays up for as long as the drag lasts
// and fades about a second after it ends.
if (initial) {
selection_info_time=3;
}
else if (selection_info_time<1) {
selection_info_time=1;
}
if (selection_info_time>0) {
GameObject.Find("btn_selection_info").transform.localScale=new Vector3(1, 1, 1);
GameObject.Find("lbl_selection_info").GetComponent<Text>().text=message;
}
else {
GameObject.Find("btn_selection_info").transform.localScale=Vector3.zero;
}
}
else {
GameObject.Find("btn_selection_info").transform.localScale=Vector3.zero;
}
}
/// <summary>
/// Called once per frame; it shows the panel while the timer is positive and counts the timer down
/// by the frame time.
/// </summary>
public void display_selection_info_message() {
if (!taking_a_screenshot) {
if (selection_info_time>0) {
GameObject.Find("btn_selection_info").transform.localScale=new Vector3(1, 1, 1);
selection_info_time=selection_info_time-Time.deltaTime;
}
else {
GameObject.Find("btn_selection_info").transform.localScale=Vector3.zero;
}
}
else {
GameObject.Find("btn_selection_info").transform.localScale=Vector3.zero;
}
}
public void display_information_notification_message(string info) {
// An empty string hides the notification at once instead of starting the timer.
if (info==string.Empty) {
GameObject.Find("btn_information_notification").transform.localScale=Vector3.zero;
}
else {
// Starts a 2-second notification and restores full colours, in case an earlier notification was
// left partly faded.
information_notification_time=2;
GameObject.Find("lbl_information_notification").GetComponent<Text>().text=info;
GameObject.Find("btn_information_notification").GetComponent<Image>().color=new Color(1, 1, 1, 0.7f);
GameObject.Find("lbl_information_notification").GetComponent<Text>().color=new Color(1, 1, 1, 1);
if (!taking_a_screenshot) {
GameObject.Find("btn_information_notification").transform.localScale=new Vector3(1, 1, 1);
}
}
}
public void run_information_notification_message() {
// Per-frame countdown. The full colours are set first so that the fade below can override them in
// the same frame.
information_notification_time=information_notification_time-Time.deltaTime;
if (!taking_a_screenshot) {
GameObject.Find("btn_information_notification").GetComponent<Image>().color=new Color(1, 1, 1, 0.7f);
GameObject.Find("lbl_information_notification").GetComponent<Text>().color=new Color(1, 1, 1, 1);
GameObject.Find("btn_information_notification").transform.localScale=new Vector3(1, 1, 1);
}
else {
GameObject.Find("btn_information_notification").transform.localScale=Vector3.zero;
}
if (information_notification_time<=0) {
GameObject.Find("btn_information_notification").transform.localScale=Vector3.zero;
}
else if (information_notification_time<0.5f) {
GameObject.Find("btn_information_notification").GetComponent<Image>().color=new Color(1, 1, 1, 1.4f*information_notification_time);
GameObject.Find("lbl_information_notification").GetComponent<Text>().color=new Color(1, 1, 1, 2*information_notification_time);
}
}
/// <summary>
/// Wiring after the model object named model_object_name exists. The origin bone is found before
/// the camera, the lights and the player are given it.
/// </summary>
public void PlayerExists(string model_object_name) {
player=GameObject.Find(model_object_name).GetComponent<BodyMove>();
cam_control=GameObject.Find("Main Camera").GetComponent<CamControl>();
cam=GameObject.Find("Main Camera");
light_control_0=GameObject.Find("Sun_0").GetComponent<LightControl>();
light_control_1=GameObject.Find("Light_0").GetComponent<LightControl>();
light_control_2=GameObject.Find("Light_1").GetComponent<LightControl>();
light_control_3=GameObject.Find("Light_2").GetComponent<LightControl>();
player.initialize_skins();
model_origin=GameObject.Find(ModelCard.body_bones[ModelCard.body_origin_index]);
cam_draw=GameObject.Find("Cam_ShowGrid").GetComponent<GridControl>();
// Both frame rates default to 30, and the tutorial defaults to on when no preference was saved.
fps_touching=PlayerPrefs.GetInt("fpsTouching", 30);
fps_notouching=PlayerPrefs.GetInt("fpsNoTouching", 30);
if (PlayerPrefs.GetInt("tutorial_is_on", 1)==1) {
tutorial_is_on=true;
}
else {
tutorial_is_on=false;
}
update_tutorial_button_label();
GameObject.Find("lbl_battery_saver_options").GetComponent<Text>().text=fps_touching.ToString()+","+fps_notouching.ToString();
cam_control.set_origin(model_origin);
cam_control.set_player(player);
cam_control.initiate_platforms_and_backgrounds();
light_control_0.set_origin(model_origin);
light_control_1.set_origin(model_origin);
light_control_2.set_origin(model_origin);
light_control_3.set_origin(model_origin);
player.set_origin(model_origin);
animation_scroll_position=1;
adjustable_features_scroll_position=1;
animating_model=0;
current_game_state=STATE_ADJUSTING_MODEL;
what_is_selected=0;
// A negative timer keeps both message panels hidden at start.
selection_info_time=-1;
information_notification_time=-1;
GameObject.Find("img_purchase_background").GetComponent<Image>().overrideSprite=Resources.Load<Sprite>(ModelCard.app_purchase_background);
GameObject.Find("lbl_purchase_title").GetComponent<Text>().text=ModelCard.app_title+" Full Version";
GameObject.Find("lbl_purchase_sell_0").GetComponent<Text>().text=ModelCard.app_purchase_salescopy_0;
GameObject.Find("lbl_purchase_sell_calltoaction").GetComponent<Text>().text=ModelCard.app_purchase_calltoaction;
GameObject.Find("lbl_purchase_title_shadow").GetComponent<Text>().text=ModelCard.app_title+" Full Version";
GameObject.Find("lbl_purchase_sell_0_shadow").GetComponent<Text>().text=ModelCard.app_purchase_salescopy_0;
GameObject.Find("lbl_purchase_sell_calltoaction_shadow").GetComponent<Text>().text=ModelCard.app_purchase_calltoaction;
joint_menu_is_open=false;
update_joint_panel();
link_model_to_platform_is_on=true;
pre_showcase_state_saved=false;
player_loaded=true;
ModelCard.enable_or_disable_trial();
ModelCard.update_in_app_purchase_after_action();
ModelCard.activate_split_test_changes();
// Passing false always enters edit mode rather than toggling it.
user_hit_draw_edit_button(false);
}
public void user_hit_draw_edit_button(bool initialize_scene) {
adjustable_features_menu_is_on=false;
// With false the mode is forced to edit; with true it flips.
if (!initialize_scene) {
model_edit_mode=true;
cam_draw.initialize_editscene();
}
else {
model_edit_mode=!model_edit_mode;
}
if (model_edit_mode) {
activate_edit_mode_buttons();
cam_draw.initialize_editscene();
}
else {
// Entering draw mode clears the info timer, hides the lights, grid and buttons, and sets
// taking_a_screenshot so no message shows. mouse_release clears that flag and brings the draw
// buttons back on the next touch, but only outside edit mode and when no save is running.
selection_info_time=0;
cam_draw.initialize_drawscene();
player.GetComponent<BodyMove>().MarkSelectedLimb();
light_control_0.show(false);
light_control_1.show(false);
light_control_2.show(false);
light_control_3.show(false);
cam_draw.disable_grid_and_screenshot_for_screenshot();
deactivate_all_buttons();
taking_a_screenshot=true;
}
if (tutorial_is_on&&tutorial_state==tutorial_state_drawedit) {
tutorial_int_progress=tutorial_int_progress+1;
}
}
public void fps_changer() {
// fps_touch_down counts seconds since it was last zeroed. Under 1 second the touching rate
// applies, over 1 second the idle rate; at exactly 1 neither branch changes anything. The rate is
// set only when it differs from fps_current.
if (fps_touch_down<1) {
if (fps_current!=fps_touching) {
Debug.Log("FPS FASTER");
fps_current=fps_touching;
Application.targetFrameRate=fps_touching;
}
}
else if (fps_touch_down>1) {
if (fps_current!=fps_notouching) {
Debug.Log("FPS SLOWER");
fps_current=fps_notouching;
Application.targetFrameRate=fps_notouching;
}
}
// While animating_model is 1 and the animation plays, the counter is zeroed every frame, so the
// touching rate stays in force.
if (animating_model==1&&animation_is_playing) {
fps_touch_down=0;
}
fps_touch_down=fps_touch_down+Time.deltaTime;
}
public void ChangeCurrentGameState(int i) {
current_game_state=i;
drawing_buttons_count=0;
}
public float get_distance(float x, float y, float xx, float yy) {
// Returns the distance between the points as a percentage of screen width: two points 540 px apart
// on a 1080 px wide screen give 50.
return Mathf.Sqrt((xx-x)*(xx-x)+(yy-y)*(yy-y))/Screen.width*100;
}
public void Userhitabutton(bool tapped) {
usertappedabutton=tapped;
drawing_buttons_count=0;
// Any tap drops back to nothing selected, except in the save, options and two showcase states,
// which keep their state.
if (current_game_state!=STATE_SAVING_SCREENSHOT&&current_game_state!=STATE_OPTIONS_MENU&&current_game_state!=STATE_SHOWCASE_ANIMATIONS&&current_game_state!=STATE_SHOWCASE_SKINS) {
current_game_state=STATE_NOTHING_SELECTED;
}
Debug.Log("CALL WORKED");
}
}
