// The example host: `dotnet run --project example -- CARD MODEL_ID`, then one step a line on
// standard input (see README.md).
using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	/// <summary>
	/// Each simulated frame advances by a thirtieth of a second, so "frames 30" steps one second of
	/// game time.
	/// </summary>
	const float frame_time = 1f / 30;

	public static int Main(string[] args) {
		string card_class = args.Length > 0 ? args[0] : "zBearCard";
		int model_id = 0;
		// With no second argument the model id stays 0, and a non-numeric id stops the program
		// with exit code 1.
		if (args.Length > 1 && !int.TryParse(args[1], out model_id)) {
			Console.WriteLine("The model id must be a whole number: " + args[1]);
			return 1;
		}
		GameObject card = PlayScene.Load(card_class);
		if (card == null) {
			Console.WriteLine("No card named " + card_class);
			return 1;
		}
		Application.isEditor = true;
		ModelCard.open_main_menu(card);
		Console.WriteLine(ModelCard.app_title + ": " + ModelCard.number_of_models + " model(s)");
		// An out-of-range id is only reported here, and the model-select click below still runs.
		if (model_id < 0 || model_id >= ModelCard.number_of_models) {
			Console.WriteLine(card_class + " has no model " + model_id + ": it falls back to its defaults");
		}
		GameObject.Find("btn_model_select_" + model_id).GetComponent<Button>().onClick.Invoke();
		Console.WriteLine("Loaded " + ModelCard.model_name);
		print_messages();
		string line;
		// Steps are read until standard input ends. Blank lines and lines starting with "#" are
		// skipped, and every other step is echoed with "> " before it runs.
		while ((line = Console.ReadLine()) != null) {
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			try {
				step(line);
			} catch (TargetInvocationException e) {
				Console.WriteLine("Error: " + e.InnerException.Message);
			} catch (Exception e) {
				Console.WriteLine("Error: " + e.Message);
			}
			print_messages();
		}
		return 0;
	}

	static void step(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// rest is everything after the first word, trimmed. For example, "call btn_x.Method 1"
		// gives "btn_x.Method 1".
		string rest = line.Substring(words[0].Length).Trim();
		switch (words[0]) {
		case "frames":
			// A count of zero or less runs no frames.
			for (int i = int.Parse(words[1]); i > 0; i--) Engine.Frame(frame_time);
			break;
		case "touch":
			// Fingers come in groups of four words. For example, "touch 0 began 100 200" has five
			// words, so (5 − 1) % 4 == 0 and it builds one Touch.
			if ((words.Length - 1) % 4 != 0) throw new FormatException("touch takes ID PHASE X Y for each finger");
			Touch[] touches = new Touch[(words.Length - 1) / 4];
			for (int t = 0; t < touches.Length; t++) {
				touches[t] = new Touch {
					fingerId = int.Parse(words[1 + 4 * t]),
					phase = Enum.Parse<TouchPhase>(words[2 + 4 * t], true),
					position = new Vector2(number(words[3 + 4 * t]), number(words[4 + 4 * t]))
				};
			}
			Input.SetTouches(touches);
			Engine.Frame(frame_time);
			break;
		case "key":
			Input.PressKey(Enum.Parse<KeyCode>(words[1], true));
			Engine.Frame(frame_time);
			break;
		case "call":
			call(rest);
			break;
		case "show":
			GameObject shown = GameObject.Find(rest);
			Text text = shown.GetComponent<Text>();
			Image image = shown.GetComponent<Image>();
			// The colour comes from the Image if there is one, else from the Text, else white.
			// Unity objects test as false when they are missing.
			Console.WriteLine(rest + ": text \"" + (text ? text.text : "") + "\", scale " + shown.transform.localScale + ", colour " + (image ? image.color : text ? text.color : Color.white));
			break;
		default:
			throw new FormatException("unknown step " + words[0] + " (frames, touch, key, call, show)");
		}
	}

	/// <summary>
	/// METHOD ARGS on A_Game_Loop, or OBJECT.METHOD ARGS on a component of a named scene object.
	/// </summary>
	static void call(string text) {
		// The dotted form is tried first, and the object name cannot contain a dot. For example,
		// "cam.Zoom 2" gives object "cam", method "Zoom" and args " 2".
		Match on_object = Regex.Match(text, @"^([^.]+)\.([A-Za-z_]\w*)(.*)$");
		Match on_loop = Regex.Match(text, @"^([A-Za-z_]\w*)(.*)$");
		string[] args;
		if (on_object.Success) {
			args = on_object.Groups[3].Value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// The scripts are tried in component order, and the first with a matching public
			// method handles the call.
			foreach (MonoBehaviour script in GameObject.Find(on_object.Groups[1].Value).GetComponents<MonoBehaviour>()) {
				if (invoke(script, on_object.Groups[2].Value, args)) return;
			}
			throw new MissingMethodException(on_object.Groups[1].Value + " has no " + on_object.Groups[2].Value + " taking " + args.Length + " argument(s)");
		}
		if (!on_loop.Success) throw new FormatException("call METHOD ARGS or call OBJECT.METHOD ARGS");
		args = on_loop.Groups[2].Value.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (!invoke(A_Game_Loop.persistant, on_loop.Groups[1].Value, args)) throw new MissingMethodException("A_Game_Loop has no public " + on_loop.Groups[1].Value + " taking " + args.Length + " argument(s)");
	}

	static bool invoke(object target, string name, string[] args) {
		foreach (MethodInfo method in target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)) {
			ParameterInfo[] parameters = method.GetParameters();
			// Overloads are matched only by name and argument count, so the first match in
			// GetMethods order is the one used. If its arguments fail to parse, an exception is
			// thrown and no other overload is tried.
			if (method.Name != name || parameters.Length != args.Length) continue;
			object[] values = new object[args.Length];
			for (int i = 0; i < args.Length; i++) {
				Type type = parameters[i].ParameterType;
				// Only float, bool and int parameters are converted, and a parameter of any other
				// type is passed the raw string.
				values[i] = type == typeof(float) ? number(args[i]) : type == typeof(bool) ? bool.Parse(args[i]) : type == typeof(int) ? int.Parse(args[i]) : args[i];
			}
			method.Invoke(target, values);
			return true;
		}
		return false;
	}

	static float number(string text) {
		// The invariant culture makes "0.5" parse the same under any system locale.
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static void print_messages() {
		print_label("selection", "btn_selection_info", "lbl_selection_info");
		print_label("notification", "btn_information_notification", "lbl_information_notification");
	}

	static void print_label(string what, string button, string label) {
		// A message is printed only while its button's x scale is above zero, since hidden
		// controls sit at scale zero.
		if (GameObject.Find(button).transform.localScale.x > 0) {
			Console.WriteLine("  " + what + ": " + GameObject.Find(label).GetComponent<Text>().text);
		}
	}
}
