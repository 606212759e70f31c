// The scene is not written: this sets up its scripted objects as loading it would.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class PlayScene {

	/// <summary>
	/// Empties the engine and puts in the objects that carry the app's scripts, with the card named
	/// by its class on its own object; runs their Awake and Start. Returns the card's object, or
	/// null when no card has that name.
	/// </summary>
	public static GameObject Load(string card_class) {
		Type card = typeof(ModelCard).Assembly.GetType(card_class);
		if (card == null || !card.Name.StartsWith("z") || !card.Name.EndsWith("Card")) return null;
		Engine.Reset();
		new GameObject("A_Game_Loop").AddComponent<A_Game_Loop>();
		GameObject card_object = new GameObject(card_class);
		typeof(GameObject).GetMethod("AddComponent", Type.EmptyTypes).MakeGenericMethod(card).Invoke(card_object, null);
		GameObject main_camera = new GameObject("Main Camera");
		main_camera.AddComponent<Camera>();
		main_camera.AddComponent<CamControl>();
		foreach (string light in new[] { "Sun_0", "Light_0", "Light_1", "Light_2" }) {
			GameObject light_object = new GameObject(light);
			light_object.AddComponent<Light>();
			light_object.AddComponent<LightControl>();
		}
		GameObject grid = new GameObject("Cam_ShowGrid");
		grid.AddComponent<Camera>();
		grid.AddComponent<GridControl>();
		new GameObject("pnl_purchase_menu").AddComponent<Purchaser>();
		foreach (string button in new[] { "btn_light_0", "btn_light_1", "btn_light_2", "btn_light_3", "btn_ModelSelect", "btn_platform" }) {
			GameObject button_object = new GameObject(button);
			button_object.AddComponent<Image>();
			button_object.AddComponent<PlaySceneButtonCtrl>();
		}
		// The background panel: colours, skyboxes and images, ten buttons each.
		for (int type = 0; type < 3; type++) {
			for (int index = 0; index < 10; index++) {
				GameObject button_object = new GameObject("btn_background_select_" + (type * 10 + index));
				button_object.AddComponent<Button>();
				BackgroundButtons background = button_object.AddComponent<BackgroundButtons>();
				background.background_type = type;
				background.background_index = index;
			}
		}
		Engine.Frame(0);
		return card_object;
	}
}
