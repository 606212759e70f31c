/*
 * Sits on Main Camera. It puts the card's defaults in place when the play scene starts (camera,
 * platform, background, water and light intensities), shows the background, the platform and the
 * water, and moves the camera about the model's origin for the touch controls.
 *
 * Background indexes: 0 to 9 are colours (0 black, 1 blue, 2 yellow, 3 the custom colour),
 * 10 to 19 the card's skyboxes and 20 to 29 its background images, in the order the card lists them.
 */
using UnityEngine;
using UnityEngine.UI;

public class CamControl : MonoBehaviour {

	private GameObject origin;
	private BodyMove player;

	public void set_origin(GameObject model_origin) {
		origin = model_origin;
	}

	public void set_player(BodyMove model) {
		player = model;
	}

	public void initiate_platforms_and_backgrounds() {
		transform.position = ModelCard.default_camera_position;
		transform.rotation = ModelCard.default_camera_rotation;
		GetComponent<Camera>().fieldOfView = ModelCard.default_camera_fov;
		A_Game_Loop.persistant.set_platform(ModelCard.uses_platform_options ? ModelCard.default_platform : -1, false);
		A_Game_Loop.persistant.set_background(ModelCard.default_background);
		if (ModelCard.uses_water && ModelCard.initial_water_is_on) enable_water();
		else disable_water();
		GameObject.Find("Sun_0").GetComponent<Light>().intensity = ModelCard.default_light_0_intensity;
		GameObject.Find("Light_0").GetComponent<Light>().intensity = ModelCard.default_light_1_intensity;
		GameObject.Find("Light_1").GetComponent<Light>().intensity = ModelCard.default_light_2_intensity;
		GameObject.Find("Light_2").GetComponent<Light>().intensity = ModelCard.default_light_3_intensity;
	}

	public void change_background(int i) {
		Color[] colors = { Color.black, Color.blue, Color.yellow, A_Game_Loop.persistant.current_background_color };
		if (i >= 0 && i < colors.Length) {
			GetComponent<Camera>().backgroundColor = colors[i];
			GameObject.Find("img_background").transform.localScale = Vector3.zero;
			RenderSettings.skybox = null;
		} else if (i >= 10 && i - 10 < ModelCard.background_material_name.Length) {
			RenderSettings.skybox = Resources.Load<Material>(ModelCard.background_material_name[i - 10]);
			GameObject.Find("img_background").transform.localScale = Vector3.zero;
		} else if (i >= 20 && i - 20 < ModelCard.background_sprite_name.Length) {
			GameObject.Find("img_background").GetComponent<Image>().overrideSprite = Resources.Load<Sprite>(ModelCard.background_sprite_name[i - 20]);
			GameObject.Find("img_background").transform.localScale = Vector3.one;
			RenderSettings.skybox = null;
		}
	}

	/// <summary>
	/// The showcase stands the model in front of the plain blue background.
	/// </summary>
	public void set_showcase_background() {
		change_background(1);
	}

	/// <summary>
	/// Shows platform i of the card's list, or no platform for -1.
	/// </summary>
	public void set_platform(int i) {
		GameObject platform = GameObject.Find("obj_platform");
		if (i == -1) {
			platform.transform.localScale = Vector3.zero;
		} else if (i >= 0 && i < ModelCard.platform_material_name.Length) {
			platform.transform.localScale = Vector3.one;
			platform.GetComponent<Renderer>().material = Resources.Load<Material>(ModelCard.platform_material_name[i]);
		}
	}

	public void enable_water() {
		GameObject.Find("obj_water").transform.localScale = Vector3.one;
		A_Game_Loop.persistant.water_is_on = true;
	}

	public void disable_water() {
		GameObject.Find("obj_water").transform.localScale = Vector3.zero;
		A_Game_Loop.persistant.water_is_on = false;
	}

	// The touch controls' camera moves; amounts are the finger's change in A_Game_Loop's units.

	public void pan(float x, float y) {
		transform.position = transform.position + transform.right * (x / 100) + transform.up * (y / 100);
	}

	public void rotate_around_origin(float x) {
		transform.RotateAround(origin.transform.position, Vector3.up, x);
	}

	public void angle_around_origin(float y) {
		transform.RotateAround(origin.transform.position, transform.right, y);
	}

	public void spin(float x) {
		transform.Rotate(0, 0, x);
	}

	public void zoom(float y) {
		GetComponent<Camera>().fieldOfView = Mathf.Clamp(GetComponent<Camera>().fieldOfView + y / 10, 1, 120);
	}

	/// <summary>
	/// Moves the camera away from what it looks at for a positive d, nearer for a negative one.
	/// </summary>
	public void distance(float d) {
		transform.position = transform.position - transform.forward * (d / 20);
	}

	/// <summary>
	/// The platform's height, or its angle when angle is set; a linked model rises with it.
	/// </summary>
	public void move_platform(float d, bool angle) {
		Transform platform = GameObject.Find("obj_platform").transform;
		if (angle) {
			platform.Rotate(d, 0, 0);
		} else {
			platform.position = platform.position + Vector3.up * (d / 100);
			if (A_Game_Loop.persistant.link_model_to_platform_is_on) player.transform.position = player.transform.position + Vector3.up * (d / 100);
		}
	}

	public void move_water(float d) {
		Transform water = GameObject.Find("obj_water").transform;
		water.position = water.position + Vector3.up * (d / 100);
	}
}
