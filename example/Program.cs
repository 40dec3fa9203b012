// The host's part: builds the scenes as the editor would, plays them, and takes the player's input
// as commands on standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static partial class Program {
	/// <summary>
	/// The order here must match the Action list in Main, because Engine.Load(level) calls
	/// levels[level] with the index found in this array.
	/// </summary>
	static readonly string[] names = { "course", "moto", "helico", "fps", "convertisseur", "connexion" };

	static int Main(string[] args) {
		// Using the invariant culture makes float.Parse read "0.5" with a dot and makes printed
		// numbers use dots, whatever the machine's locale.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Engine.levels.AddRange(new Action[] { Course, Moto, Helico, Fps, Convertisseur, Connexion });
		// With no argument, FirstOrDefault gives null, IndexOf gives -1, and the usage branch
		// returns exit code 2.
		int level = Array.IndexOf(names, args.FirstOrDefault());
		if (level < 0) {
			Console.WriteLine("usage: SCENE, one of " + string.Join(", ", names));
			return 2;
		}
		Engine.Load(level);
		// This first frame runs Start on every script before any command is read.
		Engine.Frame();
		for (string line; (line = Console.ReadLine()) != null;) {
			try {
				if (Command(line))
					Engine.Frame();
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
				Console.WriteLine("cannot read: " + line);
			}
		}
		return 0;
	}

	/// <summary>
	/// Acts on one command; true when a frame is to run after it.
	/// </summary>
	static bool Command(string line) {
		// Only the first space splits the line, so a key name with spaces such as "left shift"
		// stays whole in rest.
		string[] words = line.Split(' ', 2);
		string rest = words.Length > 1 ? words[1] : "";
		string[] at = rest.Split(' ', 3);
		switch (words[0]) {
			case "press":
				// Engine.Frame clears down and up after each frame, so GetKeyDown is true for one
				// frame only, while held lasts until the matching release.
				Engine.held.Add(rest);
				Engine.down.Add(rest);
				return true;
			case "release":
				Engine.held.Remove(rest);
				Engine.up.Add(rest);
				return true;
			case "axis":
				// The last word is the value, so axis names may contain spaces: "axis Horizontal
				// -1" gives space = 10, the name "Horizontal" and the value -1.
				int space = rest.LastIndexOf(' ');
				Engine.axes[rest.Substring(0, space)] = float.Parse(rest.Substring(space + 1));
				return true;
			case "button":
				Engine.buttons.Add(rest);
				return true;
			case "click":
				Engine.click = (float.Parse(at[0]), float.Parse(at[1]));
				return true;
			case "type":
				Engine.typed = (float.Parse(at[0]), float.Parse(at[1]), at.Length > 2 ? at[2] : "");
				return true;
			case "enter":
			case "exit":
				GameObject trigger = Find(rest);
				// When player is null, as in the convertisseur and connexion scenes, the trigger
				// receives a null collider.
				trigger?.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", player?.Invoke().GetComponent<Collider>());
				// An unknown object runs no frame.
				return trigger != null;
			case "wait":
				// Seconds are turned into 0.02 s frames, ignoring timeScale: "wait 0.5" runs 25
				// frames and "wait 0.02" runs 1. It returns false, so no extra frame follows.
				for (int n = (int)Math.Round(float.Parse(rest) / 0.02f); n > 0; n--)
					Engine.Frame();
				return false;
			case "show":
				if (rest == "")
					ShowScreen();
				else
					ShowObject(Find(rest));
				return false;
		}
		Console.WriteLine("unknown command: " + line);
		return false;
	}

	static GameObject Find(string name) {
		// Only the first object with that name is found.
		GameObject found = Engine.scene.Find(o => o.name == name);
		if (found == null)
			Console.WriteLine("unknown object: " + name);
		return found;
	}

	static void ShowScreen() {
		// drawn holds the GUI calls made by the last frame's OnGUI.
		foreach (string drawn in Engine.drawn)
			Console.WriteLine(drawn);
		foreach (GameObject o in Engine.scene.Where(o => o.active)) {
			foreach (GUIText text in o.components.OfType<GUIText>())
				Console.WriteLine("text " + o.name + " " + text.text);
			foreach (GUITexture texture in o.components.OfType<GUITexture>())
				Console.WriteLine("texture " + o.name + " " + texture.pixelInset + " " + texture.texture + " " + texture.color);
			if (o.GetComponent<Camera>())
				Console.WriteLine("camera " + o.name);
		}
		Console.WriteLine("timeScale " + Time.timeScale);
		// Unlike the loop above, this lists inactive objects too.
		foreach (GameObject o in Engine.scene)
			Console.WriteLine("object " + o.name + (o.active ? " on" : " off"));
	}

	/// <summary>
	/// The object as the inspector shows it: each component's public fields and properties, static ones too.
	/// </summary>
	static void ShowObject(GameObject o) {
		// Find has already printed "unknown object".
		if (o == null)
			return;
		Console.WriteLine(o.name + (o.active ? " on" : " off") + " position " + o.transform.position + " rotation " + o.transform.eulerAngles);
		// DeclaredOnly leaves out inherited members such as gameObject and transform, so a
		// WheelCollider prints just "motorTorque=… brakeTorque=… steerAngle=…".
		const BindingFlags shown = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
		// The Transform is skipped because its position and rotation are already printed on the
		// line above.
		foreach (Component c in o.components.Where(c => !(c is Transform))) {
			var fields = c.GetType().GetFields(shown).Select(f => f.Name + "=" + (f.GetValue(c) ?? "null"));
			var properties = c.GetType().GetProperties(shown).Select(p => p.Name + "=" + (p.GetValue(c) ?? "null"));
			Console.WriteLine(c.GetType().Name + ":" + string.Concat(fields.Concat(properties).Select(m => " " + m)));
		}
	}
}
