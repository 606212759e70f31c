/*
 * Sits on the play scene's selector buttons (the lights, the model and the platform) and draws
 * them selected or not.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlaySceneButtonCtrl : MonoBehaviour {

	public void draw_button_state(bool selected) {
		GetComponent<Image>().color = selected ? Color.yellow : Color.white;
	}
}
