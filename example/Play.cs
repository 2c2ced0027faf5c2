// Plays the engine's part for one script of src/, as a scene would: puts it on a GameObject, sets its
// Inspector fields from the arguments, sends Start, then runs a frame for each line of input and
// prints what the frame drew and the state that the scripts change.
//   dotnet run --project example -- SCRIPT [field=value ...]
// Input lines: key NAME | click X Y | touch X Y [PHASE] | enter TAG | frames N | (empty: one frame)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Play {
	static int Main(string[] args) {
		var type = args.Length == 0 ? null : typeof(CarLights).Assembly.GetType(args[0]);
		if (type == null) {
			Console.Error.WriteLine("usage: SCRIPT [field=value ...], with SCRIPT a class of src/");
			return 2;
		}
		var script = (MonoBehaviour)new GameObject().AddComponent(type);
		var lights = new List<(string name, Light light)>();
		foreach (var field in type.GetFields().Where(f => f.FieldType == typeof(Light))) {
			var light = new GameObject().AddComponent<Light>();
			field.SetValue(script, light);
			lights.Add((field.Name, light));
		}
		foreach (var setting in args.Skip(1)) {
			var parts = setting.Split('=', 2);
			object target = script;
			var field = type.GetField(parts[0]);
			if (field == null && script.guiTexture != null) {
				target = script.guiTexture;
				field = typeof(GUITexture).GetField(parts[0]);
			}
			if (field == null || parts.Length < 2) {
				Console.Error.WriteLine("no field to set: " + setting);
				return 2;
			}
			field.SetValue(target, Value(field.FieldType, parts[1], field.GetValue(target)));
		}
		Engine.Start(script);
		string line;
		while ((line = Console.ReadLine()) != null) {
			var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			var frames = 1;
			Collider entering = null;
			switch (words.FirstOrDefault()) {
			case null:
				break;
			case "key":
				Input.key = words[1];
				break;
			case "click":
				Input.click = new Vector2(Number(words[1]), Number(words[2]));
				break;
			case "touch":
				var phase = words.Length > 3 ? Enum.Parse<TouchPhase>(words[3], true) : TouchPhase.Began;
				Input.touches = new[] { new Touch { position = new Vector2(Number(words[1]), Number(words[2])), phase = phase } };
				break;
			case "enter":
				entering = new GameObject { tag = words[1] }.AddComponent<Collider>();
				break;
			case "frames":
				frames = int.Parse(words[1]);
				break;
			default:
				Console.Error.WriteLine("unknown input: " + line);
				continue;
			}
			var ended = false;
			for (var i = 0; i < frames && !ended; i++) {
				Engine.Frame(script, i == 0 ? entering : null);
				// Unity replaces the scene or closes the game.
				ended = Application.loadedLevelName != null || Application.loadedLevel >= 0 || Application.hasQuit;
			}
			Console.WriteLine(State(script, lights));
			if (ended)
				return 0;
		}
		return 0;
	}

	// A field's value as a scene's Inspector gives it.
	static object Value(Type type, string text, object current) {
		if (type == typeof(Light)) {
			((Light)current).enabled = text == "on";
			return current;
		}
		if (type == typeof(Rect)) {
			var n = text.Split(',').Select(Number).ToArray();
			return new Rect(n[0], n[1], n[2], n[3]);
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(type)) {
			var asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = text;
			return asset;
		}
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	static float Number(string text) {
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static string State(MonoBehaviour script, List<(string name, Light light)> lights) {
		var shown = GUI.drawn.Select(d => string.Format(CultureInfo.InvariantCulture, "{0} \"{1}\" at {2},{3} {4}x{5}",
			d.control, d.text, d.rect.x, d.rect.y, d.rect.width, d.rect.height));
		var state = new List<string> {
			"timeScale=" + Time.timeScale.ToString(CultureInfo.InvariantCulture),
			"volume=" + AudioListener.volume.ToString(CultureInfo.InvariantCulture),
			"cursor=" + (Screen.showCursor ? "shown" : "hidden")
		};
		state.AddRange(lights.Select(l => l.name + "=" + (l.light.enabled ? "on" : "off")));
		if (script.guiTexture != null)
			state.Add("texture=" + script.guiTexture.texture?.name);
		// The script's own counts, such as a timer's time left.
		foreach (var field in script.GetType().GetFields().Where(f => f.FieldType == typeof(float) || f.FieldType == typeof(int)))
			state.Add(field.Name + "=" + Convert.ToString(field.GetValue(script), CultureInfo.InvariantCulture));
		return "drew: " + (shown.Any() ? string.Join("; ", shown) : "nothing") + " | " + string.Join(" ", state);
	}
}
