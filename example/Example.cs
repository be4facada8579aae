// The engine's part: builds the scene as the game's editor sets it and plays one frame per input.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Example {
	/// <summary>
	/// Set by the Application.quitting handler. Play clears it at its start and stops reading
	/// inputs once it is true.
	/// </summary>
	public static bool quit;
	static Example() { Application.quitting += () => quit = true; }

	public static void Main(string[] args) {
		PlayerPrefs.SetInt("sound", 1);
		Play(args);
		if (quit) Console.WriteLine("Quit");
	}

	/// <summary>
	/// Each call builds a fresh scene: four windows shared by every Pause, and a list holding the
	/// Ad followed by one Pause per Pause_status value. A Pause's list index is therefore its enum
	/// value plus one. Its inset x is 100 times that value with width 100, so the buttons never
	/// overlap.
	/// </summary>
	public static List<MonoBehaviour> Play(params string[] inputs) {
		quit = false;
		Time.timeScale = 1;
		Application.platform = RuntimePlatform.WindowsPlayer;
		GameObject[] windows = new[] { "window_pause", "window_help", "window_warning_mainmenu", "window_warning_replay" }
			.Select(name => new GameObject(name)).ToArray();
		List<MonoBehaviour> scripts = new List<MonoBehaviour> { new Ad { AddNo = 2 } };
		foreach (Pause.Pause_status status in Enum.GetValues(typeof(Pause.Pause_status)))
			scripts.Add(new Pause { Pause_statusType = status, level_tex2d = new[] { new Texture2D(), new Texture2D() },
				level_guitexture = new GUITexture { pixelInset = new Rect { x = 100 * (int)status, width = 100, height = 50 } },
				click_Pause_statusSound = new AudioClip(), window_pause = windows[0], window_help = windows[1],
				window_warning_mainmenu = windows[2], window_warning_replay = windows[3] });
		// Start goes only to scripts[0]; the Pause scripts receive none.
		scripts[0].SendMessage("Start");
		foreach (string input in inputs) {
			// Cleared for each input, so the Ended touch left by an Android press is seen by one
			// frame only.
			Input.touches = new Touch[0];
			Input.heldKey = input == "back" ? KeyCode.Escape : KeyCode.None;
			// The platform stays Android for the rest of this call.
			if (input == "android") Application.platform = RuntimePlatform.Android;
			// Inputs that name no status, such as "back", give null and just run a frame.
			Pause button = scripts.OfType<Pause>().FirstOrDefault(pause => pause.Pause_statusType.ToString() == input);
			if (button != null && Application.platform == RuntimePlatform.Android) {
				// An Android press takes two frames: a Began touch at the button's left edge, then
				// the same element switched to Ended, which the frame below sees.
				Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2 { x = button.level_guitexture.pixelInset.x } } };
				Frame(scripts);
				Input.touches[0].phase = TouchPhase.Ended;
			} else if (button != null) {
				foreach (string message in new[] { "OnMouseEnter", "OnMouseUp", "OnMouseExit" }) button.SendMessage(message);
			}
			Frame(scripts);
			// Prints the input, the time scale and the active windows in declaration order, e.g.
			// "Pause 0 window_pause".
			Console.WriteLine(input + " " + Time.timeScale + string.Concat(windows.Where(window => window.active).Select(window => " " + window.name)));
			if (quit) break;
		}
		return scripts;
	}

	/// <summary>
	/// Update goes to every script in list order; OnGUI goes to scripts[0] only.
	/// </summary>
	static void Frame(List<MonoBehaviour> scripts) {
		foreach (MonoBehaviour script in scripts) script.SendMessage("Update");
		scripts[0].SendMessage("OnGUI");
	}
}
