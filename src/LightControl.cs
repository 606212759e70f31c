/*
 * Sits on each of the scene's lights (Sun_0, Light_0 to Light_2): its colour and brightness, its
 * place about the model's origin, and its handle, which shows while it is being adjusted.
 */
using UnityEngine;

public class LightControl : MonoBehaviour {

	private GameObject origin;

	public Color get_color() {
		return GetComponent<Light>().color;
	}

	public void set_color(Color color) {
		GetComponent<Light>().color = color;
	}

	public void set_origin(GameObject model_origin) {
		origin = model_origin;
	}

	/// <summary>
	/// Shows or hides the light's handle, which is scaled with the light's object.
	/// </summary>
	public void show(bool b) {
		transform.localScale = b ? Vector3.one : Vector3.zero;
	}

	/// <summary>
	/// Turns the light about the model's origin by x degrees and changes its brightness by y/100,
	/// within 0 to 8; returns the new brightness.
	/// </summary>
	public float move(float x, float y) {
		transform.RotateAround(origin.transform.position, Vector3.up, x);
		Light light = GetComponent<Light>();
		light.intensity = Mathf.Clamp(light.intensity + y / 100, 0, 8);
		return light.intensity;
	}
}
