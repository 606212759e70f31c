// Every test runs in the one engine the stand-in holds, so they run one at a time, each on a fresh
// scene set up by the example's own code.
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest : IDisposable {

	protected readonly string folder = Path.Combine(Path.GetTempPath(), "scene-test-" + Guid.NewGuid().ToString("N"));

	protected SceneTest() {
		Directory.CreateDirectory(folder);
		PlayerPrefs.path = Path.Combine(folder, "prefs.txt");
		Application.persistentDataPath = Path.Combine(folder, "persistent");
	}

	public void Dispose() {
		Directory.Delete(folder, true);
	}

	/// <summary>
	/// Sets the scene up, opens the card's main menu and presses the picker button of model_id.
	/// </summary>
	protected static A_Game_Loop StartModel(string card, int model_id) {
		ModelCard.open_main_menu(PlayScene.Load(card));
		GameObject.Find("btn_model_select_" + model_id).GetComponent<Button>().onClick.Invoke();
		return A_Game_Loop.persistant;
	}

	protected static void Frames(int n) {
		for (int i = 0; i < n; i++) Engine.Frame(1f / 30);
	}

	/// <summary>
	/// One frame with these touches: (finger, phase, x, y).
	/// </summary>
	protected static void Touch(params (int finger, TouchPhase phase, float x, float y)[] fingers) {
		Touch[] touches = new Touch[fingers.Length];
		for (int i = 0; i < fingers.Length; i++) {
			touches[i] = new Touch { fingerId = fingers[i].finger, phase = fingers[i].phase, position = new Vector2(fingers[i].x, fingers[i].y) };
		}
		Input.SetTouches(touches);
		Engine.Frame(1f / 30);
	}

	protected static void Key(KeyCode key) {
		Input.PressKey(key);
		Engine.Frame(1f / 30);
	}

	protected static string Text(string name) {
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	protected static bool Shown(string name) {
		return GameObject.Find(name).transform.localScale.x > 0;
	}

	protected static T Private<T>(object target, string field) {
		return (T) target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
	}
}
