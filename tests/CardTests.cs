// The model cards, called as the start calls them: open_main_menu runs get_main_menu_info, then
// load_model_default_info(id) and load_animations_skins_backgrounds_and_labels(id) by SendMessage
// on the card's object.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CardTests : SceneTest {

	/// <summary>
	/// Loads the card's scene and runs its main-menu step, which writes the static ModelCard fields
	/// the asserts read. A later call overwrites them, as app_title shows when a second card is
	/// opened.
	/// </summary>
	static GameObject Menu(string card) {
		GameObject card_object = PlayScene.Load(card);
		ModelCard.open_main_menu(card_object);
		return card_object;
	}

	static void Load(GameObject card_object, int model_id) {
		card_object.SendMessage("load_model_default_info", model_id);
		card_object.SendMessage("load_animations_skins_backgrounds_and_labels", model_id);
	}

	/// <summary>
	/// Reads overrideSprite, which gives the plain sprite when no override is set, so either way of
	/// assigning the image is caught.
	/// </summary>
	static string Sprite(string name) {
		return GameObject.Find(name).GetComponent<Image>().overrideSprite.name;
	}

	[Fact]
	public void Main_menu_fills_the_settings_picker_credits_and_lists() {
		Menu("zCatCard");
		Assert.Equal("Cat Mannequin", ModelCard.app_title);
		Assert.Equal("Choose a Cat!", ModelCard.choose_model_screen_title);
		Assert.Equal(3, ModelCard.number_of_models);
		Assert.Equal("com.mivomex.catmannequin.fullversion", ModelCard.iap_full_version);
		// With three models, buttons 0 to 2 are filled, and button 3 and the far index 47 stay
		// hidden.
		Assert.Equal("Puffy Cat", Text("lbl_model_select_2"));
		Assert.Equal("img_choose_catpuffy", Sprite("btn_model_select_2"));
		Assert.True(Shown("btn_model_select_2"));
		Assert.False(Shown("btn_model_select_3"));
		Assert.False(Shown("btn_model_select_47"));
		Assert.StartsWith("Cu Cats by Ts-Time\nhttps://", Text("lbl_credit_0"));
		Assert.Equal("img_choose_catthin", Sprite("img_credit_0"));
		// The cat card has a single credit, so credit 1's label and the far image 14 are hidden.
		Assert.False(Shown("lbl_credit_1"));
		Assert.False(Shown("img_credit_14"));
		Assert.Equal(new[] { "mat_floor_grass", "mat_floor_dirt", "mat_floor_hardwood", "mat_floor_tile", "mat_floor_carpet" }, ModelCard.platform_material_name);
		Assert.Equal(new[] { "img_background_cloudysky", "img_background_space", "img_background_spotlight", "img_background_grassandsky" }, ModelCard.background_sprite_name);
		Assert.Equal(new[] { "skybox_basic_blue", "skybox_basic_grass", "skybox_basic_sand" }, ModelCard.background_material_name);

		// The second card overwrites the same static fields and widgets. The elephant has two
		// models, so button 2, shown for the cat, is now hidden.
		Menu("zElephantCard");
		Assert.Equal("Elephant Mannequin", ModelCard.app_title);
		Assert.Equal("Baby Elephant", Text("lbl_model_select_1"));
		Assert.Equal("img_choose_baby_elephant", Sprite("btn_model_select_1"));
		Assert.False(Shown("btn_model_select_2"));
		Assert.StartsWith("Baby Elephant by 4toon Studios", Text("lbl_credit_1"));
		Assert.False(Shown("lbl_credit_2"));
		Assert.Equal(7, ModelCard.platform_material_name.Length);
		Assert.Equal("img_background_africa", ModelCard.background_sprite_name[3]);
	}

	[Fact]
	public void Builders_give_the_lists_the_prefixes_the_cards_that_write_them_directly_use() {
		Menu("zFemaleCard");
		// Keeps the arrays the female card built before the next Menu call replaces the fields.
		string[] platforms = ModelCard.platform_material_name, images = ModelCard.background_sprite_name, skyboxes = ModelCard.background_material_name;

		// zFemaleBikiniCard writes the arrays itself, in load_animations_skins_backgrounds_and_labels.
		Load(Menu("zFemaleBikiniCard"), 0);
		Assert.Equal("Female Mannequin", ModelCard.app_title);
		// The bikini card's own arrays must match the built ones: the same skyboxes, three of the
		// built images, and six floors whose first is built floor 0 and whose last is built floor
		// 4.
		Assert.Equal(skyboxes, ModelCard.background_material_name);
		Assert.Equal(3, ModelCard.background_sprite_name.Length);
		Assert.Equal(6, ModelCard.platform_material_name.Length);
		Assert.Subset(new System.Collections.Generic.HashSet<string>(images), new System.Collections.Generic.HashSet<string>(ModelCard.background_sprite_name));
		Assert.Equal(platforms[0], ModelCard.platform_material_name[0]);
		Assert.Equal(platforms[4], ModelCard.platform_material_name[5]);
	}

	[Fact]
	public void Model_defaults_fill_placement_camera_skins_lights_and_bones() {
		GameObject elephant = Menu("zElephantCard");
		// Id 1 is the elephant's second model, labelled Baby Elephant in the menu test above.
		elephant.SendMessage("load_model_default_info", 1);
		Assert.Equal("Baby Elephant", ModelCard.model_name);
		Assert.Equal(270f, ModelCard.starting_rotation.eulerAngles.y, 2);
		Assert.Equal(new Vector3(-5.98f, 1.76f, 3.48f), ModelCard.default_camera_position);
		Assert.Equal(22.06f, ModelCard.default_camera_fov);
		Assert.True(ModelCard.uses_skin_option_1);
		Assert.Equal(new[] { "BABY_ELEPHANT_SHP" }, ModelCard.skin_option_1_bodypart_name);
		Assert.Equal(2, ModelCard.number_of_free_skin_option_1);
		Assert.Equal(1f, ModelCard.default_light_1_intensity);
		// 40 bones with the origin at index 2. Each bone has a name, a label, an order of the
		// three axes and a lever number, checked here at bones 15 and 21.
		Assert.Equal(40, ModelCard.body_bones.Length);
		Assert.Equal(2, ModelCard.body_origin_index);
		Assert.Equal("jaw", ModelCard.body_bones[15]);
		Assert.Equal("Jaw", ModelCard.body_bone_label[15]);
		Assert.Equal(new[] { 2, 0, 1 }, new[] { ModelCard.body_bone_axis[15, 0], ModelCard.body_bone_axis[15, 1], ModelCard.body_bone_axis[15, 2] });
		Assert.Equal(4, ModelCard.body_bone_lever[21]);
		Assert.Equal("tail1_Joint3", ModelCard.body_bones[39]);

		GameObject bear = Menu("zBearCard");
		bear.SendMessage("load_model_default_info", 0);
		Assert.Equal("Brown Bear", ModelCard.model_name);
		Assert.Equal(11.354f, ModelCard.default_camera_fov);
		Assert.Equal(new[] { "BearMiddlePoly" }, ModelCard.skin_option_1_bodypart_name);
		Assert.Equal(0.87f, ModelCard.default_light_1_intensity);
		Assert.Equal(61, ModelCard.body_bones.Length);
		Assert.Equal("Belly_R", ModelCard.body_bones[60]);
		Assert.Equal("Right Belly", ModelCard.body_bone_label[60]);
		// Levers can be negative: the bear's last bone, index 60 of 61, has -3, and its axes run
		// in the order 0, 2, 1.
		Assert.Equal(-3, ModelCard.body_bone_lever[60]);
		Assert.Equal(new[] { 0, 2, 1 }, new[] { ModelCard.body_bone_axis[60, 0], ModelCard.body_bone_axis[60, 1], ModelCard.body_bone_axis[60, 2] });

		// Normal Cat's default floor is the last of the five pet floors.
		StartModel("zCatCard", 1);
		Assert.Equal("mat_floor_carpet", GameObject.Find("obj_platform").GetComponent<Renderer>().material.name);
	}

	[Fact]
	public void An_unknown_model_id_falls_to_the_default_values() {
		GameObject bear = Menu("zBearCard");
		bear.SendMessage("load_model_default_info", 0);
		// Loading id 0 first shows that the unknown id overwrites the checked fields with
		// defaults, rather than leaving the bear's values in place.
		bear.SendMessage("load_model_default_info", 9);
		Assert.Equal("Model", ModelCard.model_name);
		Assert.False(ModelCard.uses_skin_option_1);
		Assert.Equal(60f, ModelCard.default_camera_fov);
		Assert.Equal(0f, ModelCard.default_light_1_intensity);
		Assert.Equal(new[] { "Root" }, ModelCard.body_bones);
		Assert.Equal(0, ModelCard.body_origin_index);

		// zCatCard sets its lights and bone table after the switch, for every id.
		Menu("zCatCard").SendMessage("load_model_default_info", 9);
		// The name still falls to the default, while the lights and bones keep the cat's values.
		Assert.Equal("Model", ModelCard.model_name);
		Assert.Equal(0.87f, ModelCard.default_light_1_intensity);
		Assert.Equal(39, ModelCard.body_bones.Length);
	}

	[Fact]
	public void Animations_skins_and_labels_fill_clips_buttons_and_thumbnails() {
		Load(Menu("zElephantCard"), 0);
		// Elephant model 0 has 30 clips, so buttons 0 to 29 show and 30 up to 106 are hidden.
		Assert.Equal(30, ModelCard.number_of_clips);
		Assert.Equal(30, ModelCard.animation_name.Length);
		// Clip names and button labels differ: the first clip is stored with a loop marker before
		// Idle, while its button reads Enjoy Life.
		Assert.Equal("// loop Idle", ModelCard.animation_name[0]);
		Assert.Equal("Enjoy Life", Text("lbl_anim_0"));
		Assert.Equal("Trunk Forward", Text("lbl_anim_29"));
		Assert.True(Shown("btn_anim_29"));
		Assert.False(Shown("btn_anim_30"));
		Assert.False(Shown("btn_anim_106"));
		// skin_option_1_materials is indexed by row, then by skin column. Column 5 of row 0 is the
		// pink elephant, ten thumbnails (0 to 9) are shown, and there are no second-option skins.
		Assert.Equal("Materials_Models/mat_elephant_pink", ModelCard.skin_option_1_materials[0, 5]);
		Assert.Equal("img_thumb_elephant_9", Sprite("btn_skin_option_1_9"));
		Assert.True(Shown("btn_skin_option_1_9"));
		Assert.False(Shown("btn_skin_option_1_10"));
		Assert.False(Shown("btn_skin_option_2_0"));

		Load(Menu("zLionCard"), 2);
		Assert.Equal("Materials_Models/mat_techarts_female_lion", ModelCard.skin_option_1_materials[0, 1]);

		Load(Menu("zFemaleCard"), 0);
		// 107 clips make 106 the last shown button. A 16-by-7 material table gives seven skin
		// buttons, one for each column.
		Assert.Equal(107, ModelCard.number_of_clips);
		Assert.True(Shown("btn_anim_106"));
		Assert.Equal(new[] { 16, 7 }, new[] { ModelCard.skin_option_1_materials.GetLength(0), ModelCard.skin_option_1_materials.GetLength(1) });
		Assert.Equal("icon_mountain_dragon_6", Sprite("btn_skin_option_1_6"));
		Assert.False(Shown("btn_skin_option_1_7"));
		// A card with features names the panel Face Expressions and shows buttons 0 to 18. Feature
		// 0 has id 15, the blend-shape index the features test in MenuTests resets on BodyUpGeo1.
		Assert.Equal("Face Expressions", Text("lbl_adjustable_features"));
		Assert.Equal("Surprised", Text("lbl_adjf_0"));
		Assert.Equal("Frown", Text("lbl_adjf_18"));
		Assert.Equal(15, ModelCard.adjustable_feature_id[0]);
		Assert.True(Shown("btn_adjf_18"));
	}

	[Fact]
	public void An_unknown_model_id_gets_the_default_clip_and_lists_and_no_skin_buttons() {
		// The eagle card has no model 4, so it falls back to a single Idle clip labelled with its
		// own name. It also gets no skin buttons and one-entry floor and skybox lists.
		Load(Menu("zEagleCard"), 4);
		Assert.Equal(new[] { "Idle" }, ModelCard.animation_name);
		Assert.Equal(1, ModelCard.number_of_clips);
		Assert.Equal("Idle", Text("lbl_anim_0"));
		Assert.True(Shown("btn_anim_0"));
		Assert.False(Shown("btn_anim_1"));
		Assert.False(Shown("btn_skin_option_1_0"));
		Assert.Equal(new[] { "mat_floor_grass" }, ModelCard.platform_material_name);
		Assert.Equal(new[] { "skybox_basic_blue" }, ModelCard.background_material_name);
	}
}
